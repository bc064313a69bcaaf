/*
 * Data access for the taxpayer, code and user tables of a Firebird database, run through
 * SqlHelper. The insert and update methods bind entity properties to FbParameter arrays by index.
 * They catch every exception and return 0, while updateUser lets exceptions through. The query
 * methods build a select ending in a where clause and append a caller's fragment verbatim,
 * returning the first table of the result. Update_NSRXX runs two statements in one SqlHelper
 * transaction, so a changed taxpayer identifier is carried into the user table.
 */
using System;
using System.Text;
using Data_Port.Model;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
namespace Data_Port.SQLDAL
{
   public  class DL_JCSJ
    {
       /// <summary>
       /// Rewrites nsrnm and nsrsbm on every t_alrolio_yhdl row whose yhmc matches obj_user.Yhmc,
       /// and returns whatever SqlHelper.ExecuteSql returns. Unlike the Add and Update methods, it
       /// has no catch, so database errors reach the caller.
       /// </summary>
       public int updateUser(T_ALROLIO_YHDL obj_user)
       {
           int i;
           
               // Values are assigned by array index below, so the order of this array must stay in
               // step with those assignments.
               FbParameter[] prams = {
               new FbParameter("@nsrnm", FbDbType.VarChar),
               new FbParameter("@nsrsbm", FbDbType.VarChar),
               new FbParameter("@yhmc", FbDbType.VarChar)
                                     };
               prams[0].Value = obj_user.NSRNM;
               prams[1].Value = obj_user.NSRSBM;
               prams[2].Value = obj_user.Yhmc;
               string sql = "update t_alrolio_yhdl ";
                   sql = sql + " set nsrnm =@nsrnm,nsrsbm=@nsrsbm";
                   sql = sql + " where yhmc=@yhmc";
               i = SqlHelper.ExecuteSql(sql, prams);
           
           return i;
       }

       /// <summary>
       /// Add纳税人信息
       /// </summary>
       public int Add_NSRXX(T_ALROLIO_NSRXX  obj_nsrxx)
       {
           try
           {
               int i;

               FbParameter[] prams ={
               new FbParameter("@Gmjjhydm" ,FbDbType.VarChar), 
               new FbParameter("@Gmjjhymc", FbDbType.VarChar), 
               new FbParameter("@Nsrmc", FbDbType.VarChar), 
               new FbParameter("@Nsrsbm", FbDbType.VarChar), 
               new FbParameter("@Zzsnslxdm", FbDbType.VarChar),
               new FbParameter("@Zzsnslxmc", FbDbType.VarChar),
               new FbParameter("@DRRQ", FbDbType.TimeStamp)
                                            };
               prams[0].Value = obj_nsrxx.Gmjjhydm;
               prams[1].Value = obj_nsrxx.Gmjjhymc;
               prams[2].Value = obj_nsrxx.Nsrmc;
               prams[3].Value = obj_nsrxx.Nsrsbm;
               prams[4].Value = obj_nsrxx.Zzsnslxdm;
               prams[5].Value = obj_nsrxx.Zzsnslxmc;
               // DRRQ is stamped with today's date at midnight rather than taken from obj_nsrxx.
               prams[6].Value = DateTime.Today.Date;
               StringBuilder strSql = new StringBuilder();
               strSql.Append(" insert into T_ALROLIO_NSRXX");
               strSql.Append(" (Gmjjhydm,Gmjjhymc,Nsrmc,Nsrsbm,Zzsnslxdm,Zzsnslxmc,DRRQ)");
               strSql.Append("values ");
               strSql.Append(" (@Gmjjhydm,@Gmjjhymc,@Nsrmc,@Nsrsbm,@Zzsnslxdm,@Zzsnslxmc,@DRRQ)");
               return i = SqlHelper.ExecuteSql(strSql.ToString(), prams);
           }
           catch
           {
               // Any exception is swallowed and reported as 0, and its cause is lost.
               return 0;
           }
       }

       /// <summary>
       /// nsrsbm is the identifier the row has now, and obj_nsrxx.Nsrsbm is the one it should get;
       /// the two may be equal.
       /// </summary>
       public int Update_NSRXX(T_ALROLIO_NSRXX obj_nsrxx,string nsrsbm)
       {
           try
           {
               int i;

               FbParameter[] prams ={
               new FbParameter("@Gmjjhydm" ,FbDbType.VarChar), 
               new FbParameter("@Gmjjhymc", FbDbType.VarChar), 
               new FbParameter("@Nsrmc", FbDbType.VarChar), 
               new FbParameter("@Nsrsbm", FbDbType.VarChar), 
               new FbParameter("@Zzsnslxdm", FbDbType.VarChar),
               new FbParameter("@Zzsnslxmc", FbDbType.VarChar),
               new FbParameter("@OldNsrsbm", FbDbType.VarChar)
                                            };
               prams[0].Value = obj_nsrxx.Gmjjhydm;
               prams[1].Value = obj_nsrxx.Gmjjhymc;
               prams[2].Value = obj_nsrxx.Nsrmc;
               prams[3].Value = obj_nsrxx.Nsrsbm;
               prams[4].Value = obj_nsrxx.Zzsnslxdm;
               prams[5].Value = obj_nsrxx.Zzsnslxmc;
               prams[6].Value = nsrsbm;
               StringBuilder strSql = new StringBuilder();
               strSql.Append(" update T_ALROLIO_NSRXX set");
               strSql.Append(" Gmjjhydm=@Gmjjhydm, Gmjjhymc=@Gmjjhymc, Nsrmc=@Nsrmc, Nsrsbm = @Nsrsbm,");
               strSql.Append(" Zzsnslxdm=@Zzsnslxdm, Zzsnslxmc=@Zzsnslxmc");
               strSql.Append("  where Nsrsbm = @OldNsrsbm");
              // Carries the identifier change into t_alrolio_yhdl. Example: old 123 and new 456
              // rewrites the NSRXX row keyed 123, and every user row holding 123, to 456.
              string str = "update t_alrolio_yhdl set nsrsbm = @Nsrsbm where nsrsbm =@OldNsrsbm ";
              // Both statements get the same parameter array, and the second uses only @Nsrsbm and
              // @OldNsrsbm. A true result from ExecuteSqlTran maps to 1 and false to 0, which is
              // the same 0 that an exception produces.
              i = SqlHelper.ExecuteSqlTran(new System.Collections.Generic.List<string> { strSql.ToString(), str }, new System.Collections.Generic.List<FbParameter[]> { prams, prams }) ? 1 : 0;
               return i ;
           }
           catch
           {
               return 0;
           }
       }

       public DataTable Get_NSRXX()
       {
           // Returns every taxpayer row with all its columns.
           string sql = "select * from T_ALROLIO_NSRXX ";
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }


       public DataTable Get_NSRXX(string  str_where)
       {
           // str_where is appended verbatim after where 1=1, so it must be empty or start with a
           // connector such as and. An empty string returns every row.
           string sql = "select * from T_ALROLIO_NSRXX where 1=1 " + str_where;
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }

       /// <summary>
       /// 申报征收品目信息
       /// </summary>
       public int Add_ZSPM(T_ALROLIO_DM_ZSPM obj_zspm)
       {
           try
           {
               int i;

               FbParameter[] prams ={                                    
               new FbParameter("@ZSL", FbDbType.Decimal), 
               new FbParameter("@ZSPMDM", FbDbType.VarChar,50), 
               new FbParameter("@ZSPMMC", FbDbType.VarChar,200),
               new FbParameter("@ZSXMDM", FbDbType.VarChar,50),
               new FbParameter("@SL", FbDbType.Decimal)
                                            };
               prams[0].Value = obj_zspm.ZSL;
               prams[1].Value = obj_zspm.ZSPMDM;
               prams[2].Value = obj_zspm.ZSPMMC;
               prams[3].Value = obj_zspm.ZSXMDM;
               prams[4].Value = obj_zspm.SL;
               StringBuilder strSql = new StringBuilder();
               strSql.Append(" insert into T_ALROLIO_DM_ZSPM");
               strSql.Append(" (ZSL,ZSPMDM,ZSPMMC,ZSXMDM,SL) ");
               strSql.Append("values ");
               strSql.Append(" (@ZSL,@ZSPMDM,@ZSPMMC,@ZSXMDM,@SL) ");
               return i = SqlHelper.ExecuteSql(strSql.ToString(), prams);
           }
           catch
           {
               return 0;
           }
       }

       public DataTable Get_ZSPM(string str_where)
       {
           // Uses the same where 1=1 fragment rule as Get_NSRXX(str_where).
           string sql = "select * from T_ALROLIO_DM_ZSPM where 1=1 " + str_where;
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }

       /// <summary>
       /// 经营项目
       /// </summary>
       public int Add_JYXM(T_ALROLIO_DM_JYXM  obj_JYXM)
       {
           try
           {
               int i;

               FbParameter[] prams ={   
               new FbParameter("@JYXMDM", FbDbType.VarChar,50), 
               new FbParameter("@JYXMLX", FbDbType.VarChar,50),
               new FbParameter("@JYXMMC", FbDbType.VarChar,200), 
               new FbParameter("@YSSDL", FbDbType.Decimal) ,
               new FbParameter("@ZSPMDM", FbDbType.VarChar,50),
               new FbParameter("@ZSXMDM", FbDbType.VarChar,50)
                                            };
               prams[0].Value = obj_JYXM.JYXMDM;
               prams[1].Value = obj_JYXM.JYXMLX;
               prams[2].Value = obj_JYXM.JYXMMC;
               prams[3].Value = obj_JYXM.YSSDL;
               prams[4].Value = obj_JYXM.ZSPMDM;
               prams[5].Value = obj_JYXM.ZSXMDM;
               StringBuilder strSql = new StringBuilder();
               strSql.Append(" insert into T_ALROLIO_DM_JYXM");
               strSql.Append(" (JYXMDM,JYXMLX,JYXMMC,YSSDL,ZSPMDM,ZSXMDM) ");
               strSql.Append("values ");
               strSql.Append(" (@JYXMDM,@JYXMLX,@JYXMMC,@YSSDL,@ZSPMDM,@ZSXMDM) ");
               return i = SqlHelper.ExecuteSql(strSql.ToString(), prams);
           }
           catch
           {
               return 0;
           }
       }

       public DataTable Get_JYXM(string str_where)
       {
           // Uses the same fragment rule as Get_NSRXX(str_where).
           string sql = "select * from T_ALROLIO_DM_JYXM where 1=1 " + str_where;
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }

       /// <summary>
       /// 税种对照
       /// </summary>
       public int Add_SZDJ(T_ALROLIO_DM_SZDZ obj_szdz)
       {
           try
           {
               int i;

               // Binds the eight properties of obj_szdz for one row of T_ALROLIO_DM_SZDZ. HDSL and
               // YNSE are bound as Decimal and the rest as VarChar of 50 or 200.
               FbParameter[] prams ={  
               new FbParameter("@DZZSPM", FbDbType.VarChar,50), 
               new FbParameter("@DZZSPM_MC", FbDbType.VarChar,200),
               new FbParameter("@DZZSXMDM", FbDbType.VarChar,50), 
               new FbParameter("@DZZSXMDM_MC", FbDbType.VarChar,200) ,
               new FbParameter("@HDSL", FbDbType.Decimal),
               new FbParameter("@YNSE", FbDbType.Decimal),
               new FbParameter("@ZSXMDM", FbDbType.VarChar,50), 
               new FbParameter("@ZSXMDM_MC", FbDbType.VarChar,200)
                                            };
               prams[0].Value = obj_szdz.DZZSPM;
               prams[1].Value = obj_szdz.DZZSPM_MC;
               prams[2].Value = obj_szdz.DZZSXMDM;
               prams[3].Value = obj_szdz.DZZSXMDM_MC;
               prams[4].Value = obj_szdz.HDSL;
               prams[5].Value = obj_szdz.YNSE;
               prams[6].Value = obj_szdz.ZSXMDM;
               prams[7].Value = obj_szdz.ZSXMDM_MC;
               StringBuilder strSql = new StringBuilder();
               strSql.Append(" insert into T_ALROLIO_DM_SZDZ");
               strSql.Append(" (DZZSPM,DZZSPM_MC,DZZSXMDM,DZZSXMDM_MC,HDSL,YNSE,ZSXMDM,ZSXMDM_MC) ");
               strSql.Append("values ");
               strSql.Append(" (@DZZSPM,@DZZSPM_MC,@DZZSXMDM,@DZZSXMDM_MC,@HDSL,@YNSE,@ZSXMDM,@ZSXMDM_MC) ");
               return i = SqlHelper.ExecuteSql(strSql.ToString(), prams);
           }
           catch
           {
               return 0;
           }
       }
       #region 数据源表
       /// <summary>
       /// 企业申报表
       /// </summary>
       public DataTable GetQYSDSA(string str_where)
       {
           // Splits view V_SB_QYSDS_A by LB: LB = 1 rows supply je, and LB = 2 rows supply their
           // je as jelj, paired on hc. Each hc is then labelled with mc from t_temp_dm_csbb_hc.
           // str_where is appended to both inner selects, so both sides get the same filter. The
           // pairing uses hc alone, so if the filter admits several taxpayers or periods, each LB
           // = 1 row joins every LB = 2 row with the same hc. The outer test on f.szdm drops rows
           // whose hc has no '04_a' entry, because a missing match leaves szdm NULL.
           string sql = "SELECT e.NSRSBM, e.hc, e.SSQS, e.SSQZ, e.lieming, e.je, e.jelj, f.mc "
                 + " FROM (SELECT d.NSRSBM, d.hc, d.SSQS, d.SSQZ, d.lieming, d.je, c.jelj "
                 + " FROM (SELECT NSRSBM, hc, SSQS, SSQZ, LB, lieming, je FROM V_SB_QYSDS_A AS a WHERE (LB = 1) " + str_where + " ) AS d LEFT OUTER JOIN "
                 + " (SELECT NSRSBM, hc, SSQS, SSQZ, LB, lieming, je AS jelj FROM V_SB_QYSDS_A AS b WHERE (LB = 2) " + str_where + " ) AS c ON d.hc = c.hc)"
                 + " AS e LEFT OUTER JOIN t_temp_dm_csbb_hc AS f ON e.hc = f.hc WHERE (f.szdm = '04_a')";
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }
       /// <summary>
       /// 建单用
       /// </summary>
       public DataTable GetQYSDSA_temp()
       {
           // Returns every '04_a' hc and mc with je and jelj fixed at 0.00, giving the same hc,
           // amount and mc columns as GetQYSDSA for building an empty form.
           string sql = "SELECT hc, mc, 0.00 AS je, 0.00 AS jelj FROM t_temp_dm_csbb_hc WHERE (szdm = '04_a')";
           DataTable dt = new DataTable();
           dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }
       #endregion
       #region 基础表
       /// <summary>
       /// 经济性质基础表
       /// </summary>
       public DataTable Get_GMJJHY(string where)
       {
           // Only rows with zfbj = 1 are returned. where is appended after that condition, so it
           // must start with a connector such as and.
           string sql = " select gmjjhydm,gmjjhymc from t_alrolio_gmjjhydm where zfbj = 1 " + where ;
           DataTable dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }
       /// <summary>
       /// 增值税纳税人类型
       /// </summary>
       public DataTable Get_ZZS_NSLX(string where)
       {
           // The where argument follows 1 = 1 and keeps the same connector rule.
           string sql = " select zzsnslxdm, zzsnslxmc from t_alrolio_zzsnslx_dm where 1 = 1 " + where;
           DataTable dt = SqlHelper.Query(sql).Tables[0];
           return dt;
       }
       #endregion
    }
}
