/*
 * Manages login users in T_ALROLIO_YHDL and reads details for the current taxpayer.
 * Get_YHXX(str_where) lists users with a status label and row numbers. The parameterless Get_YHXX
 * joins T_ALROLIO_NSRXX to two code tables for the taxpayer number held in UserInfo.str_nsrsbm,
 * which has to be set before the call. YHXX_ADD, YHXX_UPDATE and YHXX_DELETE write single users
 * keyed by YHMC through parameterized SQL and return SqlHelper.ExecuteSql's result.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using Common;
using Model;

namespace SQLDAL.XTSZ
{
    public class DB_YHGL
    {
        #region 用户管理

        /// <summary>
        /// 获取用户管理信息
        /// </summary>
        public DataTable Get_YHXX(string str_where)
        {
            // sfqy 0 gives yhzt '注销', and any other value gives '正常'. str_where follows "where
            // 1=1", and rows are sorted by YHMC before numbering.
            string sqlExec = @" SELECT YHMC, YHMM, YXQ, SFQY, CASE WHEN sfqy = 0 THEN '注销' ELSE '正常' END AS yhzt FROM T_ALROLIO_YHDL  a " +
                             " where 1=1 " + str_where + " order by YHMC ";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            //给datatable增加序号字段
            DataColumn dtc = new DataColumn("xh", typeof(int));
            tb.Columns.Add(dtc);
            // The first user in name order gets xh 1.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                tb.Rows[i]["xh"] = (i + 1).ToString();
            }
            return tb;
        }

        /// <summary>
        /// 获取纳税人信息
        /// </summary>
        public DataTable Get_YHXX()
        {
            // The left joins keep the taxpayer row even when GMJJHYDM or ZZSNSLXDM has no match,
            // leaving GMJJHYMC or ZZSNSLXMC null. The taxpayer number is quoted through SqlText.
            string sqlExec = " select A.NSRMC,A.GMJJHYDM,A.ZZSNSLXDM, B.GMJJHYMC,C.ZZSNSLXMC FROM T_ALROLIO_NSRXX A " +
"left join T_ALROLIO_GMJJHYDM B on " +
" A.GMJJHYDM=B.GMJJHYDM " +
" left  join T_ALROLIO_ZZSNSLX_DM C on " +
" A. ZZSNSLXDM=C.ZZSNSLXDM WHERE A.NSRSBM='" + SqlText(UserInfo.str_nsrsbm)+"'";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }

        /// <summary>
        /// (税种)
        /// </summary>
        /// <param name="nsrsbm">纳税人识别码</param>
        public DataTable Get_SZ(string nsrsbm)
        {
            // Returns each distinct ZSXMDM_MC and ZSXMDM pair across the whole T_ALROLIO_DJ_SZDZ
            // table.
            string sqlExec = " select distinct(ZSXMDM_MC),ZSXMDM from T_ALROLIO_DJ_SZDZ " ;
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }

        /// <summary>
        /// 用户管理添加
        /// </summary>
        public int YHXX_ADD(T_ALROLIO_YHDL obj_yhxx)
        {
            int result = 0;
            // Parameters are declared with Firebird types and sizes and filled by index below, so
            // this order must match the assignments.
            FbParameter[] parameters = {					
                                       new FbParameter("@YHMC", FbDbType.VarChar,20),
                                        new FbParameter("@YHMM", FbDbType.VarChar,8),	
                                        new FbParameter("@YXQ", FbDbType.Char,1),				
                                        new FbParameter("@SFQY", FbDbType.Char,1),

                                        new FbParameter("@NSRNM", FbDbType.VarChar,50),
                                        new FbParameter("@NSRSBM", FbDbType.VarChar,50)
		                                    };
            // Indexes 0 to 5 map to YHMC, YHMM, YXQ, SFQY, NSRNM and NSRSBM, in that order.
            parameters[0].Value = obj_yhxx.Yhmc;
            parameters[1].Value = obj_yhxx.Yhmm;
            parameters[2].Value = obj_yhxx.Yxq;
            parameters[3].Value = obj_yhxx.Sfqy;

            parameters[4].Value = obj_yhxx.NSRNM;
            parameters[5].Value = obj_yhxx.NSRSBM;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into T_ALROLIO_YHDL");
            strSql.Append(" (yhmc,yhmm,yxq,sfqy,NSRNM,NSRSBM) ");
            strSql.Append("values ");
            strSql.Append("(@YHMC,@YHMM,@YXQ,@SFQY,@NSRNM,@NSRSBM)");

            result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);


            return result;
        }

        /// <summary>
        /// 用户管理更新
        /// </summary>
        public int YHXX_UPDATE(T_ALROLIO_YHDL obj_yhxx)
        {
            int result = 0;
            FbParameter[] parameters = {					
                                       new FbParameter("@YHMC", FbDbType.VarChar,20),
                                        new FbParameter("@YHMM", FbDbType.VarChar,8),	
                                        new FbParameter("@YXQ", FbDbType.Char,1),				
                                        new FbParameter("@SFQY", FbDbType.Char,1),

                                        new FbParameter("@NSRNM", FbDbType.VarChar,20),
                                        new FbParameter("@NSRSBM", FbDbType.VarChar,20)
		                                    };
            // Same index order as in YHXX_ADD.
            parameters[0].Value = obj_yhxx.Yhmc;
            parameters[1].Value = obj_yhxx.Yhmm;
            parameters[2].Value = obj_yhxx.Yxq;
            parameters[3].Value = obj_yhxx.Sfqy;

            parameters[4].Value = obj_yhxx.NSRNM;
            parameters[5].Value = obj_yhxx.NSRSBM;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update  T_ALROLIO_YHDL");
            strSql.Append(" set yhmm=@YHMM,yxq=@YXQ,sfqy=@SFQY,NSRNM=@NSRNM,NSRSBM=@NSRSBM");
            // The user is located by yhmc, which is not in the set list, so this call cannot
            // rename a user; the other five columns are overwritten.
            strSql.Append(" where yhmc = @YHMC");

            result = SqlHelper.ExecuteSql(strSql.ToString(), parameters);


            return result;
        }

        /// <summary>
        /// 用户管理删除
        /// </summary>
        public int YHXX_DELETE(string yhmc)
        {

            // Removes the user with exactly this name and returns the affected count.
            string strSql = "delete from T_ALROLIO_YHDL where yhmc=@YHMC ";
            FbParameter[] parameters = {
                                        new FbParameter("@YHMC", yhmc)
                                            };

            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// Null becomes "", and each single quote is doubled so the value fits inside a quoted SQL
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #endregion
    }
}
