/*
 * Reads and writes rows in Firebird tables named T_ALROLIO_* through the static SqlHelper, using
 * either parameter arrays or SQL text built from caller strings. The list-based Add methods queue
 * a delete and then an insert for each record and run the whole queue in one ExecuteSqlTran call,
 * so re-saving a record replaces the stored row instead of adding a second copy. The single-record
 * Add methods run one parameterized insert and return the affected-row count, or 0 if anything
 * throws. Methods that take a `where` string append it after "where 1=1", so the caller supplies
 * the leading "and". The Get methods return the first table of the DataSet from SqlHelper.Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Model;

namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {
        /// <summary>
        /// Returns 1 when ExecuteSqlTran reports success and 0 when it reports failure or anything
        /// in the method throws. Rows are keyed by JQBH and SSQS for replacement.
        /// </summary>
        public int Add_XH_FP(List<T_ALROLIO_XH_FP> obj_data)
        {
            try
            {
                // The two lists are parallel: the command at index k runs with the parameter array
                // at index k, so they must always be appended in step.
                List<FbParameter[]> cmdParms_list = new List<FbParameter[]>();
                List<string> cmdText_list = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@JQBH",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,10),
                                    new FbParameter("@ZCP_FS",FbDbType.Integer),
                                    new FbParameter("@ZCP_JE", FbDbType.Decimal), 
                                    new FbParameter("@TP_FS",FbDbType.Integer),
                                    new FbParameter("@TP_JE",FbDbType.Decimal),
                                    new FbParameter("@FP_FS",FbDbType.Integer)
                                    };
                    cmdParms[0].Value = obj_data[i].NSRSBM;
                    cmdParms[1].Value = obj_data[i].JQBH;
                    cmdParms[2].Value = obj_data[i].SSQS;
                    cmdParms[3].Value = obj_data[i].ZCP_FS;
                    cmdParms[4].Value = obj_data[i].ZCP_JE;
                    cmdParms[5].Value = obj_data[i].TP_FS;
                    cmdParms[6].Value = obj_data[i].TP_JE;
                    cmdParms[7].Value = obj_data[i].FP_FS;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" insert into T_ALROLIO_XH_FP ");
                    sb.Append(" (NSRSBM,JQBH,SSQS,ZCP_FS,ZCP_JE,TP_FS,TP_JE,FP_FS )");
                    sb.Append("values ");
                    sb.Append(" (@NSRSBM,@JQBH,@SSQS,@ZCP_FS,@ZCP_JE,@TP_FS,@TP_JE,@FP_FS) ");
                    // The delete is queued before the insert, and both reuse the same parameter
                    // array, which is added once for each command. For two input records the queue
                    // is delete0, insert0, delete1, insert1. If two records in one batch share
                    // JQBH and SSQS, the second delete removes the first insert, so only the last
                    // one is kept.
                    cmdText_list.Add(" delete from T_ALROLIO_XH_FP where  JQBH =@JQBH and ssqs =@SSQS  ");
                    cmdParms_list.Add(cmdParms);
                    cmdParms_list.Add(cmdParms);
                    cmdText_list.Add(sb.ToString());
                }
                return SqlHelper.ExecuteSqlTran(cmdText_list, cmdParms_list) ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same delete-then-insert batching as Add_XH_FP, but a row is replaced when NSRSBM, SSQS,
        /// SSQZ and FPLB all match. Returns 1 or 0 in the same way.
        /// </summary>
        public int Add_XH_FP_ZZS(List<T_ALROLIO_XH_FP_ZZS> obj_data)
        {
            try
            {
                List<FbParameter[]> cmdParms_list = new List<FbParameter[]>();
                List<string> cmdText_list = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@CGBJ",FbDbType.VarChar,20),
                                    new FbParameter("@SSQS",FbDbType.VarChar,10),
                                    new FbParameter("@SSQZ",FbDbType.VarChar,10),   
                                    new FbParameter("@QCKC",FbDbType.Integer), 
                                    new FbParameter("@BQLG",FbDbType.Integer),
                                    new FbParameter("@BQTH",FbDbType.Integer),
                                    new FbParameter("@BQKJ",FbDbType.Integer),
                                    new FbParameter("@QMKC",FbDbType.Integer),
                                    new FbParameter("@ZCP_FS",FbDbType.Integer),
                                    new FbParameter("@ZCP_JE",FbDbType.Decimal),
                                    new FbParameter("@ZCP_SE",FbDbType.Decimal),
                                    new FbParameter("@FP_FS", FbDbType.Integer), 
                                    new FbParameter("@FP_JE",FbDbType.Decimal),
                                    new FbParameter("@FP_SE",FbDbType.Decimal),
                                    new FbParameter("@FPLB",FbDbType.VarChar,50)
                                    };
                    cmdParms[0].Value = obj_data[i].NSRSBM;
                    cmdParms[1].Value = obj_data[i].CGBJ;
                    cmdParms[2].Value = obj_data[i].SSQS;
                    cmdParms[3].Value = obj_data[i].SSQZ;
                    cmdParms[4].Value = obj_data[i].QCKC;
                    cmdParms[5].Value = obj_data[i].BQLG;
                    cmdParms[6].Value = obj_data[i].BQTH;
                    cmdParms[7].Value = obj_data[i].BQKJ;
                    cmdParms[8].Value = obj_data[i].QMKC;
                    cmdParms[9].Value = obj_data[i].ZCP_FS;
                    cmdParms[10].Value = obj_data[i].ZCP_JE;
                    cmdParms[11].Value = obj_data[i].ZCP_SE;
                    cmdParms[12].Value = obj_data[i].FP_FS;
                    cmdParms[13].Value = obj_data[i].FP_JE;
                    cmdParms[14].Value = obj_data[i].FP_SE;
                    cmdParms[15].Value = obj_data[i].FPLB;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" insert into T_ALROLIO_XH_FP_ZZS ");
                    sb.Append(" (NSRSBM,CGBJ,SSQS,SSQZ,QCKC,BQLG,BQTH,BQKJ,QMKC,");
                    sb.Append("  ZCP_FS,ZCP_JE,ZCP_SE,FP_FS,FP_JE,FP_SE,FPLB )");
                    sb.Append("values ");
                    sb.Append(" (@NSRSBM,@CGBJ,@SSQS,@SSQZ,@QCKC,@BQLG,@BQTH,@BQKJ,@QMKC, ");
                    sb.Append(" @ZCP_FS,@ZCP_JE,@ZCP_SE,@FP_FS,@FP_JE,@FP_SE,@FPLB) ");
                    // The delete matches on four of the sixteen bound values. Records that differ
                    // only in other columns, such as CGBJ or the counts, therefore overwrite each
                    // other.
                    cmdText_list.Add(" delete from T_ALROLIO_XH_FP_ZZS where  NSRSBM =@NSRSBM and ssqs =@SSQS and SSQZ = @SSQZ  and FPLB =@FPLB");
                    cmdParms_list.Add(cmdParms);
                    cmdParms_list.Add(cmdParms);
                    cmdText_list.Add(sb.ToString());
                }
                return SqlHelper.ExecuteSqlTran(cmdText_list, cmdParms_list) ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes from any named table. `where` must start with a condition joiner such as " and
        /// NSRSBM='x'". An empty `where` matches every row of the table. Exceptions from SqlHelper
        /// are not caught here.
        /// </summary>
        public int Del_XH_FP(string table, string where)
        {
            string sqlStr = " delete from "+table+" where 1=1 " + where;
            return SqlHelper.ExecuteSql(sqlStr);
        }

        #region 发票操作

        /// <summary>
        /// Replaces stored rows whose NSRSBM, FPDM, FPHM and KPLX match the input, using the same
        /// paired delete-then-insert queue as Add_XH_FP. KPRQ and SSQS are not part of the match,
        /// so re-importing a record with a changed KPRQ replaces the old row rather than adding
        /// one.
        /// </summary>
        public int Add_FP(List<T_ALROLIO_FP> obj_data)
        {
            try
            {
                List<FbParameter[]> cmdParms_list = new List<FbParameter[]>();
                List<string> cmdText_list = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@FPDM",FbDbType.VarChar,50),
                                    new FbParameter("@FPHM",FbDbType.VarChar,50), 
                                    new FbParameter("@JE", FbDbType.Decimal),
                                    new FbParameter("@SE", FbDbType.Decimal),
                                    new FbParameter("@KPLX", FbDbType.VarChar,50), 
                                    new FbParameter("@KPRQ", FbDbType.VarChar,50),
                                    new FbParameter("@SSQS", FbDbType.VarChar,50)
                                    };
                    cmdParms[0].Value = obj_data[i].NSRSBM;
                    cmdParms[1].Value = obj_data[i].FPDM;
                    cmdParms[2].Value = obj_data[i].FPHM;
                    cmdParms[3].Value = obj_data[i].JE;
                    cmdParms[4].Value = obj_data[i].SE;
                    cmdParms[5].Value = obj_data[i].KPLX;
                    cmdParms[6].Value = obj_data[i].KPRQ;
                    cmdParms[7].Value = obj_data[i].SSQS;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" insert into T_ALROLIO_FP");
                    sb.Append(" (NSRSBM,FPDM,FPHM,JE,SE,KPLX ,KPRQ,SSQS) ");
                    sb.Append("values ");
                    sb.Append(" (@NSRSBM,@FPDM,@FPHM,@JE,@SE,@KPLX ,@KPRQ,@SSQS ) ");
                    cmdText_list.Add(" delete from T_ALROLIO_FP where  NSRSBM =@NSRSBM and FPDM =@FPDM and FPHM =@FPHM and KPLX=@KPLX ");
                    cmdParms_list.Add(cmdParms);
                    cmdParms_list.Add(cmdParms);
                    cmdText_list.Add(sb.ToString());
                }
                return SqlHelper.ExecuteSqlTran(cmdText_list, cmdParms_list) ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns every column of the matching rows. `str_where` is appended as-is and, like the
        /// other filter strings, must begin with " and ...".
        /// </summary>
        public DataTable Get_FP(string str_where)
        {
            string str_sql = "select * from T_ALROLIO_FP where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// No space follows "1=1", so `where` must start with a space, for example " and
        /// FPHM='123'". An empty string deletes every row. Returns the affected-row count from
        /// SqlHelper.ExecuteSql, and exceptions propagate.
        /// </summary>
        public int Delete_FP(string where)
        {
            int rowsAffected;
            StringBuilder sb = new StringBuilder();
            sb.Append(" delete  from  T_ALROLIO_FP ");
            sb.Append(" where 1=1"+where);
            rowsAffected = SqlHelper.ExecuteSql(sb.ToString());
            return rowsAffected;
        }

        #endregion

        #region ZZS申报表

        /// <summary>
        /// Inserts one row with no delete step, so it does not remove an existing row with the same
        /// NSRSBM, SSQS and HC_XH. Returns the affected-row count, or 0 if anything throws.
        /// </summary>
        public int Add_ZZS_ZB(T_ALROLIO_ZZS_ZB_C obj_data)
        {
            try
            {
                int rowsAffected;
                FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50),
                                    new FbParameter("@SSQZ",FbDbType.VarChar,50),
                                    new FbParameter("@HC_XH",FbDbType.Integer), 
                                    new FbParameter("@YBHWJLWBYS_JE",FbDbType.Decimal), 
                                    new FbParameter("@YBHWJLWBNLJ_JE",FbDbType.Decimal),
                                    new FbParameter("@JZJTHWJLWBYS_JE",FbDbType.Decimal),
                                    new FbParameter("@JZJTHWJLWBNLJ_JE",FbDbType.Decimal)};

                cmdParms[0].Value = obj_data.NSRSBM;
                cmdParms[1].Value = obj_data.SSQS;
                cmdParms[2].Value = obj_data.SSQZ;
                cmdParms[3].Value = obj_data.HC_XH;
                cmdParms[4].Value = obj_data.YBHWJLWBYS_JE;
                cmdParms[5].Value = obj_data.YBHWJLWBNLJ_JE;
                cmdParms[6].Value = obj_data.JZJTHWJLWBYS_JE;
                cmdParms[7].Value = obj_data.JZJTHWJLWBNLJ_JE;

                StringBuilder sb = new StringBuilder();
                sb.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                // The column list is ordered differently from the parameter array, but values are
                // matched by parameter name, so the array order does not need to follow it.
                sb.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                sb.Append("values ");
                sb.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");
                rowsAffected = SqlHelper.ExecuteSql(sb.ToString(),cmdParms);

                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds and runs the same single insert as the one-argument overload, with the same
        /// 0-on-exception result.
        /// </summary>
        public int Add_ZZS_ZB(T_ALROLIO_ZZS_ZB_C obj_data,int ifEdit)
        {
            try
            {
                int rowsAffected;
                FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50),
                                    new FbParameter("@SSQZ",FbDbType.VarChar,50),
                                    new FbParameter("@HC_XH",FbDbType.Integer), 
                                    new FbParameter("@YBHWJLWBYS_JE",FbDbType.Decimal), 
                                    new FbParameter("@YBHWJLWBNLJ_JE",FbDbType.Decimal),
                                    new FbParameter("@JZJTHWJLWBYS_JE",FbDbType.Decimal),
                                    new FbParameter("@JZJTHWJLWBNLJ_JE",FbDbType.Decimal)};

                cmdParms[0].Value = obj_data.NSRSBM;
                cmdParms[1].Value = obj_data.SSQS;
                cmdParms[2].Value = obj_data.SSQZ;
                cmdParms[3].Value = obj_data.HC_XH;
                cmdParms[4].Value = obj_data.YBHWJLWBYS_JE;
                cmdParms[5].Value = obj_data.YBHWJLWBNLJ_JE;
                cmdParms[6].Value = obj_data.JZJTHWJLWBYS_JE;
                cmdParms[7].Value = obj_data.JZJTHWJLWBNLJ_JE;

                StringBuilder sb = new StringBuilder();

                sb.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                sb.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                sb.Append("values ");
                sb.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");
                rowsAffected = SqlHelper.ExecuteSql(sb.ToString(), cmdParms);

                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts one row of FS, JE and SE for a line HC_XH without clearing any earlier row.
        /// Returns the affected-row count, or 0 on any exception.
        /// </summary>
        public int Add_ZZS_FB2(T_ALROLIO_SB_ZZS_FB2 obj_data)
        {
            try
            {
                int rowsAffected;
                FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50),
                                    new FbParameter("@SSQZ",FbDbType.VarChar,50),
                                    new FbParameter("@HC_XH",FbDbType.Integer), 
                                    new FbParameter("@FS",FbDbType.Integer), 
                                    new FbParameter("@JE",FbDbType.Decimal),
                                    new FbParameter("@SE",FbDbType.Decimal)
                                    };

                cmdParms[0].Value = obj_data.NSRSBM;
                cmdParms[1].Value = obj_data.SSQS;
                cmdParms[2].Value = obj_data.SSQZ;
                cmdParms[3].Value = obj_data.HC_XH;
                cmdParms[4].Value = obj_data.FS;
                cmdParms[5].Value = obj_data.JE;
                cmdParms[6].Value = obj_data.SE;

                StringBuilder sb = new StringBuilder();
                sb.Append(" insert into T_ALROLIO_SB_ZZS_FB2");
                sb.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,FS,JE,SE) ");
                sb.Append("values ");
                sb.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@FS,@JE,@SE) ");
                rowsAffected = SqlHelper.ExecuteSql(sb.ToString(), cmdParms);

                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts one row with the two DQSBDKGDZCJXSE amounts for line HC_XH. Like the other
        /// single inserts it does not clear earlier rows and returns 0 on any exception.
        /// </summary>
        public int Add_ZZS_FB3(T_ALROLIO_SB_ZZS_FB3 obj_data)
        {
            try
            {
                int rowsAffected;
                FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50),
                                    new FbParameter("@SSQZ",FbDbType.VarChar,50),
                                    new FbParameter("@HC_XH",FbDbType.Integer), 
                                    new FbParameter("@DQSBDKGDZCJXSE", FbDbType.Decimal),
                                    new FbParameter("@DQSBDKGDZCJXSELJ", FbDbType.Decimal)
                                    };

                cmdParms[0].Value = obj_data.NSRSBM;
                cmdParms[1].Value = obj_data.SSQS;
                cmdParms[2].Value = obj_data.SSQZ;
                cmdParms[3].Value = obj_data.HC_XH;
                cmdParms[4].Value = obj_data.DQSBDKGDZCJXSE;
                cmdParms[5].Value = obj_data.DQSBDKGDZCJXSELJ;

                StringBuilder sb = new StringBuilder();
                sb.Append(" insert into T_ALROLIO_SB_ZZS_FB3");
                sb.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,DQSBDKGDZCJXSE,DQSBDKGDZCJXSELJ) ");
                sb.Append("values ");
                sb.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@DQSBDKGDZCJXSE,@DQSBDKGDZCJXSELJ) ");
                rowsAffected = SqlHelper.ExecuteSql(sb.ToString(), cmdParms);

                return rowsAffected;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists every line defined in t_temp_dm_csbb_hc for szdm '01_zzs_fb3', with saved amounts
        /// where they exist. The NSRSBM and SSQS filters sit in the ON clause rather than in WHERE,
        /// so a line with no saved row still appears, with null amounts and null SSQS.
        /// </summary>
        public DataTable Get_ZZS_FB03(string nsrsbm, string ssqs)
        {
            DataTable dt = new DataTable();
            // Each single quote in the inputs is doubled before being spliced into the literal, so
            // O'Neil becomes O''Neil, and null becomes an empty string. Lines whose hc contains a
            // hyphen are left out, and the rest are sorted as integers, so "10" follows "9" rather
            // than "1".
            string str_sql = "select mc,b.hc as HC_XH,DQSBDKGDZCJXSE,DQSBDKGDZCJXSELJ,a.SSQS from t_temp_dm_csbb_hc b left join T_ALROLIO_SB_ZZS_FB3 a " +
                " on  b.hc = a.hc_xh and  a.NSRSBM = '" + (nsrsbm ?? "").Replace("'", "''") + "' and a.SSQS = '" + (ssqs ?? "").Replace("'", "''") + "' where b.szdm ='01_zzs_fb3' "+
                "and b.hc not like '%-%'  order by cast(b.hc as integer) ";
            
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// A null argument is bound as an empty string. It therefore matches only rows whose column
        /// holds '', never rows where the column is NULL. Returns the number of rows deleted.
        /// </summary>
        public int Delete_ZZS_FB03(string nsrsbm, string ssqs)
        {
            FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50)};
            cmdParms[0].Value = nsrsbm ?? "";
            cmdParms[1].Value = ssqs ?? "";
            StringBuilder sb = new StringBuilder();
            sb.Append(" delete from T_ALROLIO_SB_ZZS_FB3 ");
            sb.Append(" where nsrsbm= @NSRSBM and ssqs = @SSQS");
            return SqlHelper.ExecuteSql(sb.ToString(), cmdParms);
        }

        /// <summary>
        /// Returns the main-table rows matching the caller's " and ..." fragment, with no join to
        /// the line catalog.
        /// </summary>
        public DataTable Get_ZZS_ZB(string where)
        {
            string str_sql = "select * from T_ALROLIO_ZZS_ZB_C where 1=1 " + where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        public DataTable Get_ZZS_ZB(string nsrsbm, string ssqs)
        {
            string str_sql = string.Empty;
            DataTable dt = new DataTable();
            // Quotes in the two inputs are doubled and a null is treated as '', in the same way as
            // in Get_ZZS_FB03.
            str_sql = "select mc,hc,coalesce(b.ybhwjlwbys_je,0.00) as ybhwjlwbys_je,"+
                "coalesce(b.ybhwjlwbnlj_je,0.00) as ybhwjlwbnlj_je,coalesce(b.jzjthwjlwbys_je,0.00) as jzjthwjlwbys_je,"+
                "coalesce(b.jzjthwjlwbnlj_je,0.00) as jzjthwjlwbnlj_je,'0' as flag, coalesce(b.ssqs,'') as ssqs, hc as hc2 from ( select * from " + 
                " t_temp_dm_csbb_hc  where szdm = '01_zzs' ) as a" +
                " left join (select * from  T_ALROLIO_ZZS_ZB_C  where  ssqs= '" + (ssqs ?? "").Replace("'", "''") +
                "' and nsrsbm='" + (nsrsbm ?? "").Replace("'", "''") +"' ) b on a.hc=b.hc_xh ";
            dt = SqlHelper.Query(str_sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Applies the same " and ..." fragment to the main table and four related tables in one
        /// ExecuteSqlTran batch. Every column named in `where` must therefore exist in all five
        /// tables. Returns 1 when ExecuteSqlTran reports success and 0 otherwise, and exceptions
        /// are not caught.
        /// </summary>
        public int Delete_ZZS_ZB(string where)
        {
            int rowsAffected;
            List<string> cmdText_list = new List<string>();
            cmdText_list.Add(" delete from T_ALROLIO_ZZS_ZB_C  where 1=1" + where);
            cmdText_list.Add(" delete from T_ALROLIO_SB_ZZS_FB1  where 1=1" + where);
            cmdText_list.Add(" delete from T_ALROLIO_SB_ZZS_FB2  where 1=1" + where);
            cmdText_list.Add(" delete from T_ALROLIO_SB_ZZS_FB3  where 1=1" + where);
            cmdText_list.Add(" delete from T_ALROLIO_SB_ZZS_SG_FB1  where 1=1" + where);
            rowsAffected = SqlHelper.ExecuteSqlTran(cmdText_list)?1:0;
            return rowsAffected;
        }


        /// <summary>
        /// Unlike the `where` overload, this clears only T_ALROLIO_ZZS_ZB_C and leaves the FB1,
        /// FB2, FB3 and SG_FB1 tables untouched. Null arguments are bound as '', and the
        /// affected-row count is returned.
        /// </summary>
        public int Delete_ZZS_ZB(string nsrsbm,string ssqs)
        {
            FbParameter[] cmdParms = new FbParameter[]{
                                    new FbParameter("@NSRSBM",FbDbType.VarChar,50),
                                    new FbParameter("@SSQS",FbDbType.VarChar,50)};
            cmdParms[0].Value = nsrsbm ?? "";
            cmdParms[1].Value = ssqs ?? "";
            StringBuilder sb = new StringBuilder();
            sb.Append(" delete from T_ALROLIO_ZZS_ZB_C ");
            sb.Append(" where nsrsbm= @NSRSBM and ssqs = @SSQS");
            return SqlHelper.ExecuteSql(sb.ToString(), cmdParms);
        }
        #endregion
    }
}
