/*
 * Stores and reads rows of two Firebird tables through SqlHelper, one SQL statement per method
 * call, with no state shared between methods. The insert methods copy a model object's fields into
 * typed FbParameters and return the affected-row count, turning any exception into 0. The read and
 * delete methods build SQL text. Some append a caller-supplied condition after "1=1", and others
 * embed two key values with single quotes doubled. One read left-joins a row list onto saved rows,
 * so every listed line comes back with default values where nothing is stored.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
namespace SQLDAL.SJDR
{
	/// <summary>
	/// 数据访问类:SBSJ
	/// </summary>
	public partial class DL_SBSJ
	{
	
		#region  SJDR_YYS_CZZS
		/// <summary>
		/// Inserts one row into T_ALROLIO_YYS_CZZS_C from obj_data and returns SqlHelper's affected
		/// count, normally 1. PK_YYS_CZZS is not in the column list, so any value it gets is set
		/// outside this statement. Every exception is caught and reported as 0, including the
		/// NullReferenceException from a null obj_data, so a caller cannot tell a failed insert
		/// from one that touched no rows.
		/// </summary>
		public int Add_YYS_CZZS(Model.T_ALROLIO_YYS_CZZS_C obj_data)
		{
            try
            {
                // The array is filled by index below, so index n here, index n in the value
                // assignments and position n in the column and value lists must all name the same
                // field. Adding or moving a column means changing all four places together.
                FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@SBRQ", FbDbType.VarChar,50),
					new FbParameter("@SSQS", FbDbType.VarChar,50),
					new FbParameter("@SSQZ", FbDbType.VarChar,50),
					new FbParameter("@HC", FbDbType.Integer),
					new FbParameter("@BQQMYJQJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQQMYJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYBKJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYINJSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYJQJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYJSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYJYNSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYNSE_JE", FbDbType.Decimal),
					new FbParameter("@MJSE_JE", FbDbType.Decimal),
					new FbParameter("@MSSR_JE", FbDbType.Decimal),
					new FbParameter("@QCQJSE_JE", FbDbType.Decimal),
					new FbParameter("@QJDJSE_JE", FbDbType.Decimal),
					new FbParameter("@QQDJXMYYEXJ_JE", FbDbType.Decimal),
					new FbParameter("@QTDJXM_JE", FbDbType.Decimal),
					new FbParameter("@SHSPJM_JE", FbDbType.Decimal),
					new FbParameter("@SL", FbDbType.Decimal),
					new FbParameter("@YSJCXM_JE", FbDbType.Decimal),
					new FbParameter("@YSSR_JE", FbDbType.Decimal),
					new FbParameter("@YSYYE_JE", FbDbType.Decimal),
					new FbParameter("@YYECJ_JE", FbDbType.Decimal)};
                // The 4 key strings are declared VarChar(50), HC is Integer, and every amount and
                // SL is Decimal.
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.HC;
                parameters[5].Value = obj_data.BQQMYJQJSE_JE;
                parameters[6].Value = obj_data.BQQMYJSE_JE;
                parameters[7].Value = obj_data.BQSEXJ_JE;
                parameters[8].Value = obj_data.BQYBKJSE_JE;
                parameters[9].Value = obj_data.BQYINJSEXJ_JE;
                parameters[10].Value = obj_data.BQYJQJSE_JE;
                parameters[11].Value = obj_data.BQYJSEXJ_JE;
                parameters[12].Value = obj_data.BQYJYNSE_JE;
                parameters[13].Value = obj_data.BQYNSE_JE;
                parameters[14].Value = obj_data.MJSE_JE;
                parameters[15].Value = obj_data.MSSR_JE;
                parameters[16].Value = obj_data.QCQJSE_JE;
                parameters[17].Value = obj_data.QJDJSE_JE;
                parameters[18].Value = obj_data.QQDJXMYYEXJ_JE;
                parameters[19].Value = obj_data.QTDJXM_JE;
                parameters[20].Value = obj_data.SHSPJM_JE;
                parameters[21].Value = obj_data.SL;
                parameters[22].Value = obj_data.YSJCXM_JE;
                parameters[23].Value = obj_data.YSSR_JE;
                parameters[24].Value = obj_data.YSYYE_JE;
                parameters[25].Value = obj_data.YYECJ_JE;
                
				// The column list and the @-name list have the same 26 entries in the same order
				// as the parameter array.
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" insert into T_ALROLIO_YYS_CZZS_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,BQQMYJQJSE_JE,BQQMYJSE_JE,BQSEXJ_JE, ");
                strSql.Append("  BQYBKJSE_JE,BQYINJSEXJ_JE,BQYJQJSE_JE,BQYJSEXJ_JE,BQYJYNSE_JE,BQYNSE_JE, ");
                strSql.Append("  MJSE_JE,MSSR_JE,QCQJSE_JE,QJDJSE_JE,QQDJXMYYEXJ_JE,QTDJXM_JE, ");
                strSql.Append("  SHSPJM_JE,SL,YSJCXM_JE,YSSR_JE,YSYYE_JE,YYECJ_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@BQQMYJQJSE_JE,@BQQMYJSE_JE,@BQSEXJ_JE, ");
                strSql.Append("  @BQYBKJSE_JE,@BQYINJSEXJ_JE,@BQYJQJSE_JE,@BQYJSEXJ_JE,@BQYJYNSE_JE,@BQYNSE_JE, ");
                strSql.Append("  @MJSE_JE,@MSSR_JE,@QCQJSE_JE,@QJDJSE_JE,@QQDJXMYYEXJ_JE,@QTDJXM_JE, ");
                strSql.Append("  @SHSPJM_JE,@SL,@YSJCXM_JE,@YSSR_JE,@YSYYE_JE,@YYECJ_JE) ");
                // Only the parameters carry caller data here; the SQL text itself is fixed.
                int rowsAffected = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
				return rowsAffected;
			}
			catch
			{
				// Swallowing the exception here also hides the database's error message from the
				// caller.
				return 0;
			}
		}

        /// <summary>
        /// Builds the same 26 parameters and runs the same insert as the one-argument overload,
        /// with the same affected-count or 0 result.
        /// </summary>
        public int Add_YYS_CZZS(Model.T_ALROLIO_YYS_CZZS_C obj_data, int edit)
        {
            try
            {
                FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@SBRQ", FbDbType.VarChar,50),
					new FbParameter("@SSQS", FbDbType.VarChar,50),
					new FbParameter("@SSQZ", FbDbType.VarChar,50),
					new FbParameter("@HC", FbDbType.Integer),
					new FbParameter("@BQQMYJQJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQQMYJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYBKJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYINJSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYJQJSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYJSEXJ_JE", FbDbType.Decimal),
					new FbParameter("@BQYJYNSE_JE", FbDbType.Decimal),
					new FbParameter("@BQYNSE_JE", FbDbType.Decimal),
					new FbParameter("@MJSE_JE", FbDbType.Decimal),
					new FbParameter("@MSSR_JE", FbDbType.Decimal),
					new FbParameter("@QCQJSE_JE", FbDbType.Decimal),
					new FbParameter("@QJDJSE_JE", FbDbType.Decimal),
					new FbParameter("@QQDJXMYYEXJ_JE", FbDbType.Decimal),
					new FbParameter("@QTDJXM_JE", FbDbType.Decimal),
					new FbParameter("@SHSPJM_JE", FbDbType.Decimal),
					new FbParameter("@SL", FbDbType.Decimal),
					new FbParameter("@YSJCXM_JE", FbDbType.Decimal),
					new FbParameter("@YSSR_JE", FbDbType.Decimal),
					new FbParameter("@YSYYE_JE", FbDbType.Decimal),
					new FbParameter("@YYECJ_JE", FbDbType.Decimal)
                    };
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.HC;
                parameters[5].Value = obj_data.BQQMYJQJSE_JE;
                parameters[6].Value = obj_data.BQQMYJSE_JE;
                parameters[7].Value = obj_data.BQSEXJ_JE;
                parameters[8].Value = obj_data.BQYBKJSE_JE;
                parameters[9].Value = obj_data.BQYINJSEXJ_JE;
                parameters[10].Value = obj_data.BQYJQJSE_JE;
                parameters[11].Value = obj_data.BQYJSEXJ_JE;
                parameters[12].Value = obj_data.BQYJYNSE_JE;
                parameters[13].Value = obj_data.BQYNSE_JE;
                parameters[14].Value = obj_data.MJSE_JE;
                parameters[15].Value = obj_data.MSSR_JE;
                parameters[16].Value = obj_data.QCQJSE_JE;
                parameters[17].Value = obj_data.QJDJSE_JE;
                parameters[18].Value = obj_data.QQDJXMYYEXJ_JE;
                parameters[19].Value = obj_data.QTDJXM_JE;
                parameters[20].Value = obj_data.SHSPJM_JE;
                parameters[21].Value = obj_data.SL;
                parameters[22].Value = obj_data.YSJCXM_JE;
                parameters[23].Value = obj_data.YSSR_JE;
                parameters[24].Value = obj_data.YSYYE_JE;
                parameters[25].Value = obj_data.YYECJ_JE;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_YYS_CZZS_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,BQQMYJQJSE_JE,BQQMYJSE_JE,BQSEXJ_JE, ");
                strSql.Append("  BQYBKJSE_JE,BQYINJSEXJ_JE,BQYJQJSE_JE,BQYJSEXJ_JE,BQYJYNSE_JE,BQYNSE_JE, ");
                strSql.Append("  MJSE_JE,MSSR_JE,QCQJSE_JE,QJDJSE_JE,QQDJXMYYEXJ_JE,QTDJXM_JE, ");
                strSql.Append("  SHSPJM_JE,SL,YSJCXM_JE,YSSR_JE,YSYYE_JE,YYECJ_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@BQQMYJQJSE_JE,@BQQMYJSE_JE,@BQSEXJ_JE, ");
                strSql.Append("  @BQYBKJSE_JE,@BQYINJSEXJ_JE,@BQYJQJSE_JE,@BQYJSEXJ_JE,@BQYJYNSE_JE,@BQYNSE_JE, ");
                strSql.Append("  @MJSE_JE,@MSSR_JE,@QCQJSE_JE,@QJDJSE_JE,@QQDJXMYYEXJ_JE,@QTDJXM_JE, ");
                strSql.Append("  @SHSPJM_JE,@SL,@YSJCXM_JE,@YSSR_JE,@YSYYE_JE,@YYECJ_JE) ");
                int rowsAffected = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取营业税城市维护税申报数据
        /// </summary>
        public DataTable Get_YYS_CZZS(string nsrsbm ,string ssqs)
        {
            // Starts from the row list in t_temp_dm_csbb_hc, keeping rows whose szdm begins with
            // "02", and left-joins the saved rows for one nsrsbm and ssqs. Every listed line
            // therefore appears once per matching saved row, or once if none match. For example,
            // if the list holds HC 1 to 3 and only HC 2 is saved, three rows return. Rows 1 and 3
            // then have PK_YYS_CZZS "-1", zero amounts and an empty SSQS. Every value is cast to
            // varchar(20), so all columns come back as strings. A null argument is treated as an
            // empty string, and a quote is doubled, so "A'B" becomes 'A''B'.
            string strSql = "select MC,a.HC,cast(coalesce(YSSR_JE,0.00) as varchar(20)) as YSSR_JE, cast(coalesce(QQDJXMYYEXJ_JE,0.00) as varchar(20)) as QQDJXMYYEXJ_JE " +
                            ",cast(coalesce(YYECJ_JE,0.00) as varchar(20)) as YYECJ_JE,cast(coalesce(SHSPJM_JE,0.00) as varchar(20)) as SHSPJM_JE" +
                            ",cast(coalesce(QTDJXM_JE,0.00) as varchar(20)) as QTDJXM_JE,cast(coalesce(YSJCXM_JE,0.00) as varchar(20)) as YSJCXM_JE" +
                            ",cast(coalesce(YSYYE_JE,0.00) as varchar(20)) as YSYYE_JE,cast(coalesce(MSSR_JE,0.00) as varchar(20)) as MSSR_JE,cast(coalesce(SL,0.00) as varchar(20)) as SL" +
                            ",cast(coalesce(BQSEXJ_JE,0.00) as varchar(20)) as BQSEXJ_JE,cast(coalesce(BQYNSE_JE,0.00) as varchar(20)) as BQYNSE_JE" +
                            ",cast(coalesce(MJSE_JE,0.00) as varchar(20)) as MJSE_JE,cast(coalesce(QCQJSE_JE,0.00) as varchar(20)) as QCQJSE_JE" +
                            ", cast(coalesce(QJDJSE_JE,0.00) as varchar(20)) as QJDJSE_JE, cast(coalesce(BQYJSEXJ_JE,0.00) as varchar(20)) as BQYJSEXJ_JE " +
                            ", cast(coalesce(BQYJYNSE_JE,0.00) as varchar(20)) as BQYJYNSE_JE, cast(coalesce(BQYBKJSE_JE,0.00) as varchar(20)) as BQYBKJSE_JE " +
                            ", cast(coalesce(BQYJQJSE_JE,0.00) as varchar(20)) as BQYJQJSE_JE, cast(coalesce(BQYINJSEXJ_JE,0.00) as varchar(20)) as BQYINJSEXJ_JE" +
                            ", cast(coalesce(BQQMYJSE_JE,0.00) as varchar(20)) as BQQMYJSE_JE, cast(coalesce(BQQMYJQJSE_JE,0.00) as varchar(20)) as BQQMYJQJSE_JE" +
                            ", cast(coalesce(PK_YYS_CZZS,-1) as varchar(20)) as PK_YYS_CZZS, cast(coalesce(SSQS,'') as varchar(20)) as SSQS " +
                            "from " +
                            "(select mc,hc from t_temp_dm_csbb_hc where substring(szdm from 1 for 2) = '02') a " +
                            "left join ( select PK_YYS_CZZS, NSRSBM, HC, SSQS, SSQZ, SBRQ, YSSR_JE, QQDJXMYYEXJ_JE, YYECJ_JE, SHSPJM_JE, QTDJXM_JE, " +
                            "YSJCXM_JE, YSYYE_JE, MSSR_JE, SL, BQSEXJ_JE, BQYNSE_JE, MJSE_JE, QCQJSE_JE, QJDJSE_JE, BQYJSEXJ_JE, BQYJYNSE_JE, " +
                            "BQYBKJSE_JE, BQYJQJSE_JE, BQYINJSEXJ_JE, BQQMYJSE_JE, BQQMYJQJSE_JE " +
                            "from T_ALROLIO_YYS_CZZS_C " +
                            "where nsrsbm = '" + (nsrsbm ?? "").Replace("'", "''") + "' and ssqs = '" + (ssqs ?? "").Replace("'", "''") + "') b " ;
            // The ON clause must follow the alias b that closes the subquery, which is why it is
            // appended last. The join matches only on hc, so duplicate saved HC values multiply
            // that output line.
            strSql += " on a.hc = b.hc " ;

            DataTable ds = new DataTable();
            // Query returns a DataSet, and only its first table is used. The DataTable created on
            // the line above is replaced.
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

         /// <summary>
        /// 获取营业税城市维护税纳税人暂存数据
        /// </summary>
        public DataTable Get_YYS_CZZS(string str_where)
        {
            // str_where is appended verbatim after "where 1=1 ", so it must be empty, which
            // returns every row, or start with a connector such as "and nsrsbm='x'". No quoting is
            // applied to it.
            string strSql = "select * from T_ALROLIO_YYS_CZZS_C where 1=1 "+ str_where;

            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }


       

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete_YYS_CZZS(string where)
        {
            // Deletes rows matching a caller-built condition and returns the count. There is no
            // try block here, so database errors reach the caller, unlike the Add methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from  T_ALROLIO_YYS_CZZS_C ");
            // No space follows "1=1", so the fragment must begin with one, as in " and ssqs='x'".
            // An empty fragment deletes every row in the table.
            strSql.Append(" where 1=1"+where);
            int rowsAffected = SqlHelper.ExecuteSql(strSql.ToString());
            return rowsAffected;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete_YYS_CZZS(string nsrsbm, string ssqs)
        {
            // Deletes every row for the given nsrsbm and ssqs pair and returns how many went. Zero
            // means nothing matched, and exceptions propagate to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete  from  T_ALROLIO_YYS_CZZS_C ");
            // Uses the same null-to-empty and quote-doubling treatment as the two-argument
            // Get_YYS_CZZS, so both select the same nsrsbm and ssqs rows.
            strSql.Append(" where nsrsbm= '" + (nsrsbm ?? "").Replace("'", "''") + "' and ssqs = '" + (ssqs ?? "").Replace("'", "''") + "'");
          return SqlHelper.ExecuteSql(strSql.ToString());
            
        }


        /// <summary>
        /// Inserts one row into T_ALROLIO_ZZSYBNSRC with the same pattern as Add_YYS_CZZS:
        /// positional parameters, affected count on success, and 0 for any exception, including a
        /// null obj_data.
        /// </summary>
        public int Add_ZZS_YBNSRBC(Model.T_ALROLIO_ZZSYBNSRC obj_data)
        {
            try
            {
                // The six parameters line up by index with the column list below. HC_XH is an
                // integer and LJS is a decimal.
                FbParameter[] parameters = {
					new FbParameter("@NSRSBM", FbDbType.VarChar,50),
					new FbParameter("@SBRQ", FbDbType.VarChar,50),
					new FbParameter("@SSQS", FbDbType.VarChar,50),
					new FbParameter("@SSQZ", FbDbType.VarChar,50),
					new FbParameter("@HC_XH", FbDbType.Integer),
					new FbParameter("@LJS", FbDbType.Decimal)};
                parameters[0].Value = obj_data.NSRSBM;
                parameters[1].Value = obj_data.SBRQ;
                parameters[2].Value = obj_data.SSQS;
                parameters[3].Value = obj_data.SSQZ;
                parameters[4].Value = obj_data.HC_XH;
                parameters[5].Value = obj_data.LJS;

                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_ZZSYBNSRC");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC_XH,LJS) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC_XH,@LJS) ");
                // The returned count is 1 for a successful single-row insert.
                int rowsAffected = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }

        public DataTable Get_ZZS_YBNSRBC(string str_where)
        {
            // The condition is appended verbatim, as in Get_YYS_CZZS(string): empty returns all
            // rows, and otherwise it must start with a connector such as "and".
            string strSql = "select * from T_ALROLIO_ZZSYBNSRC where 1=1 " + str_where;

            DataTable ds = new DataTable();
            ds = SqlHelper.Query(strSql).Tables[0];
            return ds;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete_ZZS_YBNSRBC(string where)
        {
            // Delete errors are not caught here, unlike in Add_ZZS_YBNSRBC, so they reach the
            // caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete  from  T_ALROLIO_ZZSYBNSRC ");
            // As in Delete_YYS_CZZS(string), the fragment needs its own leading space, and an
            // empty fragment removes every row of T_ALROLIO_ZZSYBNSRC.
            strSql.Append(" where 1=1" + where);
            int rowsAffected = SqlHelper.ExecuteSql(strSql.ToString());
            return rowsAffected;
        }
		#endregion  SJDR_YYS_CZZS

	}
}
