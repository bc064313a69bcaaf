/*
 * Writes imported reference and taxpayer data into Firebird tables and reads it back for display
 * and reporting. Each Add_ method copies one model object into FbParameters, runs a single
 * parameterised insert through SqlHelper.ExecuteSql and returns its result, or 0 when an exception
 * is thrown, so 0 covers both nothing written and failure. Update_NSRXX changes a taxpayer row and
 * the matching user rows in one ExecuteSqlTran call. The Get_ methods return the first table of
 * SqlHelper.Query, with caller filters appended after "where 1=1", and GetQYSDSA assembles form A
 * lines from V_SB_QYSDS_A with their names from t_temp_dm_csbb_hc.
 */
using System;
using System.Data;
namespace SQLDAL.SJDR
{
	/// <summary>
	/// 数据导入
	/// </summary>
	public class DL_JCSJ
	{
		/// <summary>
		/// Sets nsrnm and nsrsbm on every t_alrolio_yhdl row whose yhmc matches obj_user.Yhmc and
		/// returns ExecuteSql's result; unlike the Add_ and Update_NSRXX methods, exceptions are
		/// not caught here and reach the caller.
		/// </summary>
		public int updateUser(Model.T_ALROLIO_YHDL obj_user)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
				new FirebirdSql.Data.FirebirdClient.FbParameter("@NSRNM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
				new FirebirdSql.Data.FirebirdClient.FbParameter("@NSRSBM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
				new FirebirdSql.Data.FirebirdClient.FbParameter("@Yhmc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar)};
			parameters[0].Value = obj_user.NSRNM;
			parameters[1].Value = obj_user.NSRSBM;
			parameters[2].Value = obj_user.Yhmc;
			string str_sql = "update t_alrolio_yhdl ";
			str_sql = str_sql + " set nsrnm =@NSRNM,nsrsbm=@NSRSBM";
			str_sql = str_sql + " where yhmc=@Yhmc";
			int ret = SqlHelper.ExecuteSql(str_sql, parameters);
			return ret;
		}

		/// <summary>
		/// 数据导入
		/// </summary>
		/// <param name="obj_nsrxx"></param>
		/// <returns>返回成功的记录数</returns>
		public int Add_NSRXX(Model.T_ALROLIO_NSRXX obj_nsrxx)
		{
			try
			{
				// Values are assigned below by array index while the SQL binds by name, so the
				// order of this array and the index assignments must stay in step.
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Gmjjhydm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Gmjjhymc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Nsrmc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Nsrsbm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Zzsnslxdm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Zzsnslxmc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
				    new FirebirdSql.Data.FirebirdClient.FbParameter("@DRRQ", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp)};
				parameters[0].Value = obj_nsrxx.Gmjjhydm;
				parameters[1].Value = obj_nsrxx.Gmjjhymc;
				parameters[2].Value = obj_nsrxx.Nsrmc;
				parameters[3].Value = obj_nsrxx.Nsrsbm;
				parameters[4].Value = obj_nsrxx.Zzsnslxdm;
				parameters[5].Value = obj_nsrxx.Zzsnslxmc;
				// DRRQ is not taken from the model: it is today's date with a midnight time part,
				// so each import is stamped with the day it ran.
				parameters[6].Value = DateTime.Today.Date;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_NSRXX");
				strSql.Append(" (Gmjjhydm,Gmjjhymc,Nsrmc,Nsrsbm,Zzsnslxdm,Zzsnslxmc,DRRQ)");
				strSql.Append("values ");
				strSql.Append(" (@Gmjjhydm,@Gmjjhymc,@Nsrmc,@Nsrsbm,@Zzsnslxdm,@Zzsnslxmc,@DRRQ)");
				// No check for an existing Nsrsbm is made before inserting; a rejected insert
				// reaches the caller only as the 0 from the catch.
				return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				// Any exception, including a connection failure, is swallowed and reported as 0
				// records written.
				return 0;
			}
		}

		/// <summary>
		/// 更新纳税人信息
		/// </summary>
		/// <param name="obj_nsrxx"></param>
		/// <param name="nsrsbm">记录的纳税人识别码</param>
		/// <returns></returns>
		public int Update_NSRXX(Model.T_ALROLIO_NSRXX obj_nsrxx, string nsrsbm)
		{
			try
			{
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Gmjjhydm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Gmjjhymc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Nsrmc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Nsrsbm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Zzsnslxdm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@Zzsnslxmc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@OldNsrsbm", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar)};
				parameters[0].Value = obj_nsrxx.Gmjjhydm;
				parameters[1].Value = obj_nsrxx.Gmjjhymc;
				parameters[2].Value = obj_nsrxx.Nsrmc;
				parameters[3].Value = obj_nsrxx.Nsrsbm;
				parameters[4].Value = obj_nsrxx.Zzsnslxdm;
				parameters[5].Value = obj_nsrxx.Zzsnslxmc;
				// @OldNsrsbm holds the code currently stored and locates the row, while @Nsrsbm
				// carries the possibly new code, so the identification code itself can be changed.
				parameters[6].Value = nsrsbm;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" update T_ALROLIO_NSRXX set");
				strSql.Append(" Gmjjhydm=@Gmjjhydm, Gmjjhymc=@Gmjjhymc, Nsrmc=@Nsrmc, Nsrsbm = @Nsrsbm,");
				strSql.Append(" Zzsnslxdm=@Zzsnslxdm, Zzsnslxmc=@Zzsnslxmc");
				string str_where = "  where Nsrsbm = @OldNsrsbm";
				strSql.Append(str_where);
				// Moves the user table's nsrsbm from the old code to the new one, so user rows
				// keep pointing at the taxpayer after a rename; with an unchanged code it writes
				// the same value back.
				string sql_user = "update t_alrolio_yhdl set nsrsbm = @Nsrsbm where nsrsbm =@OldNsrsbm ";
				// Both statements go to ExecuteSqlTran with the same parameter array, the second
				// using only @Nsrsbm and @OldNsrsbm; true maps to 1 and false to 0, so the result
				// is a success flag, not a row count.
				return SqlHelper.ExecuteSqlTran(new System.Collections.Generic.List<string> { strSql.ToString(), sql_user }, new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]> { parameters, parameters }) ? 1 : 0;
			}
			catch
			{
				// Exceptions are swallowed here too and reported as 0, the same value as a false
				// result from ExecuteSqlTran.
				return 0;
			}
		}
		/// <summary>
		/// 获取纳税人信息
		/// </summary>
		/// <returns></returns>
		public DataTable Get_NSRXX()
		{
			// Returns every taxpayer row with no filter.
			string sql = "select * from T_ALROLIO_NSRXX;";
			DataTable dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}
		/// <summary>
		/// 获取纳税人信息
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable Get_NSRXX(string str_where)
		{
			// str_where is appended directly after "where 1=1", so it must begin with a
			// connective, e.g. " and Nsrsbm = '...'".
			string sql = "select * from T_ALROLIO_NSRXX where 1=1 " + str_where;
			DataTable dt = new DataTable();
			dt = SqlHelper.Query(sql).Tables[0];
			return dt;

		}

		/// <summary>
		/// 增加征税品目
		/// </summary>
		/// <param name="obj_zspm"></param>
		/// <returns></returns>
		public int Add_ZSPM(Model.T_ALROLIO_DM_ZSPM obj_zspm)
		{
			try
			{
				// Inserts one row into T_ALROLIO_DM_ZSPM; ZSL and SL go as Decimal, and the code
				// and name fields are declared as VarChar 50 and 200.
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSL", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSPMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSPMMC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@SL", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal)};
				parameters[0].Value = obj_zspm.ZSL;
				parameters[1].Value = obj_zspm.ZSPMDM;
				parameters[2].Value = obj_zspm.ZSPMMC;
				parameters[3].Value = obj_zspm.ZSXMDM;
				parameters[4].Value = obj_zspm.SL;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_DM_ZSPM");
				strSql.Append(" (ZSL,ZSPMDM,ZSPMMC,ZSXMDM,SL) ");
				strSql.Append("values ");
				strSql.Append(" (@ZSL,@ZSPMDM,@ZSPMMC,@ZSXMDM,@SL) ");
				return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// 获取征收品目
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable Get_ZSPM(string str_where)
		{
			// Same filter rule as Get_NSRXX(string): the fragment follows "where 1=1" directly.
			string sql = "select * from T_ALROLIO_DM_ZSPM where 1=1 " + str_where;
			DataTable dt = new DataTable();
			dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}

		/// <summary>
		/// 增加经营项目
		/// </summary>
		/// <param name="obj_JYXM"></param>
		/// <returns></returns>
		public int Add_JYXM(Model.T_ALROLIO_DM_JYXM obj_JYXM)
		{
			try
			{
				// JYXMLX is sent as VarChar 50 and YSSDL as Decimal; the array order must match
				// the index assignments below.
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@JYXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@JYXMLX", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@JYXMMC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@YSSDL", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSPMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50)};
				parameters[0].Value = obj_JYXM.JYXMDM;
				parameters[1].Value = obj_JYXM.JYXMLX;
				parameters[2].Value = obj_JYXM.JYXMMC;
				parameters[3].Value = obj_JYXM.YSSDL;
				parameters[4].Value = obj_JYXM.ZSPMDM;
				parameters[5].Value = obj_JYXM.ZSXMDM;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_DM_JYXM");
				strSql.Append(" (JYXMDM,JYXMLX,JYXMMC,YSSDL,ZSPMDM,ZSXMDM) ");
				strSql.Append("values ");
				strSql.Append(" (@JYXMDM,@JYXMLX,@JYXMMC,@YSSDL,@ZSPMDM,@ZSXMDM) ");
				return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// 增加税种登记代码对照
		/// </summary>
		public int Add_SZDJ(Model.T_ALROLIO_DM_SZDZ obj_szdz)
		{
			try
			{
				// Writes to T_ALROLIO_DM_SZDZ with eight columns and no taxpayer code; Add_SZDZ
				// writes the same columns plus NSRSBM to T_ALROLIO_DJ_SZDZ.
				FirebirdSql.Data.FirebirdClient.FbParameter[] prams = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSPM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSPM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSXMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@HDSL", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@YNSE", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200)};
				prams[0].Value = obj_szdz.DZZSPM;
				prams[1].Value = obj_szdz.DZZSPM_MC;
				prams[2].Value = obj_szdz.DZZSXMDM;
				prams[3].Value = obj_szdz.DZZSXMDM_MC;
				prams[4].Value = obj_szdz.HDSL;
				prams[5].Value = obj_szdz.YNSE;
				prams[6].Value = obj_szdz.ZSXMDM;
				prams[7].Value = obj_szdz.ZSXMDM_MC;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_DM_SZDZ");
				strSql.Append(" (DZZSPM,DZZSPM_MC,DZZSXMDM,DZZSXMDM_MC,HDSL,YNSE,ZSXMDM,ZSXMDM_MC) ");
				strSql.Append("values ");
				strSql.Append(" (@DZZSPM,@DZZSPM_MC,@DZZSXMDM,@DZZSXMDM_MC,@HDSL,@YNSE,@ZSXMDM,@ZSXMDM_MC) ");
				return SqlHelper.ExecuteSql(strSql.ToString(), prams);
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// 获取经营项目
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable Get_JYXM(string str_where)
		{
			// Same filter rule as the other Get_ methods, applied to T_ALROLIO_DM_JYXM.
			string sql = "select * from T_ALROLIO_DM_JYXM where 1=1 " + str_where;
			DataTable dt = new DataTable();
			dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}

		/// <summary>
		/// 增加税种税率对照
		/// </summary>
		/// <param name="obj_szdz"></param>
		/// <returns></returns>
		public int Add_SZDZ(Model.T_ALROLIO_DJ_SZDZ obj_szdz)
		{
			try
			{
				// Same columns as Add_SZDJ plus NSRSBM, inserted into T_ALROLIO_DJ_SZDZ, so each
				// row here is tied to one taxpayer code.
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSPM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSPM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@DZZSXMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@HDSL", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@YNSE", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@NSRSBM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200)};
				parameters[0].Value = obj_szdz.DZZSPM;
				parameters[1].Value = obj_szdz.DZZSPM_MC;
				parameters[2].Value = obj_szdz.DZZSXMDM;
				parameters[3].Value = obj_szdz.DZZSXMDM_MC;
				parameters[4].Value = obj_szdz.HDSL;
				parameters[5].Value = obj_szdz.YNSE;
				parameters[6].Value = obj_szdz.ZSXMDM;
				parameters[7].Value = obj_szdz.ZSXMDM_MC;
				parameters[8].Value = obj_szdz.NSRSBM;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_DJ_SZDZ");
				strSql.Append(" (DZZSPM,DZZSPM_MC,DZZSXMDM,DZZSXMDM_MC,HDSL,YNSE,ZSXMDM,ZSXMDM_MC,NSRSBM) ");
				strSql.Append("values ");
				strSql.Append(" (@DZZSPM,@DZZSPM_MC,@DZZSXMDM,@DZZSXMDM_MC,@HDSL,@YNSE,@ZSXMDM,@ZSXMDM_MC,@NSRSBM) ");
				return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// 增加税目税率对照
		/// </summary>
		/// <param name="obj_szdz"></param>
		/// <returns></returns>
		public int Add_SZPM(Model.T_ALROLIO_DJ_SZPM obj_szdz)
		{
			try
			{
				// Stores in T_ALROLIO_DJ_SZPM one NSRSBM together with a ZSPMDM and ZSXMDM and
				// their names.
				FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@NSRSBM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSPMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSPMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZSXMDM_MC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200)};
				parameters[0].Value = obj_szdz.NSRSBM;
				parameters[1].Value = obj_szdz.ZSPMDM;
				parameters[2].Value = obj_szdz.ZSPMDM_MC;
				parameters[3].Value = obj_szdz.ZSXMDM;
				parameters[4].Value = obj_szdz.ZSXMDM_MC;
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();
				strSql.Append(" insert into T_ALROLIO_DJ_SZPM");
				strSql.Append(" (NSRSBM,ZSPMDM,ZSPMDM_MC,ZSXMDM,ZSXMDM_MC) ");
				strSql.Append("values ");
				strSql.Append(" (@NSRSBM,@ZSPMDM,@ZSPMDM_MC,@ZSXMDM,@ZSXMDM_MC) ");
				return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// 获取企业所得税表格A
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetQYSDSA(string str_where)
		{
			// Pairs each LB = 1 row of V_SB_QYSDS_A (its je) with the LB = 2 row for the same hc
			// (its je renamed jelj), then attaches the line name mc. Example: hc 3 with je 100 in
			// an LB 1 row and je 250 in an LB 2 row yields one row with je 100 and jelj 250.
			string sql = "SELECT e.NSRSBM, e.hc, e.SSQS, e.SSQZ, e.lieming, e.je, e.jelj, f.mc FROM (SELECT d.NSRSBM, d.hc, d.SSQS, d.SSQZ, d.lieming, d.je, c.jelj";
			// str_where is inserted into both subqueries, so it must use bare view column names,
			// e.g. " and NSRSBM = '...' and SSQS = '...'"; since d and c join on hc alone, a
			// filter leaving several taxpayers or periods pairs each LB 1 row with every LB 2 row
			// of the same hc.
			sql = sql + " FROM (SELECT NSRSBM, hc, SSQS, SSQZ, LB, lieming, je FROM V_SB_QYSDS_A AS a WHERE (LB = 1) " + str_where + " ) AS d LEFT OUTER JOIN";
			sql = sql + " (SELECT NSRSBM, hc, SSQS, SSQZ, LB, lieming, je AS jelj FROM V_SB_QYSDS_A AS b WHERE (LB = 2) " + str_where + " ) AS c ON d.hc = c.hc)";
			// The f.szdm = '04_a' test sits in the outer WHERE, so rows whose hc has no '04_a'
			// entry in t_temp_dm_csbb_hc are dropped despite the left outer join; an hc with no LB
			// 2 row still appears, with jelj null.
			sql += " AS e LEFT OUTER JOIN t_temp_dm_csbb_hc AS f ON e.hc = f.hc WHERE (f.szdm = '04_a')";
			DataTable dt = new DataTable();
			dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}
		/// <summary>
		/// 获取企业所得税A
		/// </summary>
		/// <returns></returns>
		public DataTable GetQYSDSA_temp()
		{
			// Lists every '04_a' line from t_temp_dm_csbb_hc with je and jelj set to 0.00, giving
			// a zero-filled table with the hc, mc, je and jelj columns that GetQYSDSA also
			// returns.
			string sql = "SELECT hc, mc, 0.00 AS je, 0.00 AS jelj FROM t_temp_dm_csbb_hc WHERE (szdm = '04_a')";
			DataTable dt = new DataTable();
			dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}

	}
}
