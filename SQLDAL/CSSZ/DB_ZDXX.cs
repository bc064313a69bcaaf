/*
 * Reads and maintains rows of T_ALROLIO_ZDB, each holding a named SQL text (zdsql) with type and
 * status flags, and runs those stored queries for one taxpayer code and date range. Get_ZDB(ysdm,
 * …) loads a definition, expands its placeholders through ReplaceParam, runs it, and stores the
 * first cell of the result in t_alrolio_zdxs, where Get_ZDXS reads it back as jcz. Methods taking
 * str_where append it after "where 1=1", so the fragment must start with a connective such as "
 * and ".
 */
using System;
using System.Data;
namespace SQLDAL.CSSZ
{
	public class DB_ZDXX
	{
		public DataTable Get_ZDXX(string str_where)
		{
			// Display labels: zdlx 0 gives '变量' and any other value '定量'; zfbj 0 gives '是' in
			// sfzf, anything else '否'.
			string sql = " SELECT zdid,zdmc, zdsql, zdlx, zdms,zfbj, CASE WHEN zdlx = 0 THEN '变量' ELSE '定量' END AS zdlxmc,"
				+ "CASE WHEN zfbj = 0 THEN '是' ELSE '否' END AS sfzf FROM T_ALROLIO_ZDB where 1=1 "
				+ str_where;

			DataTable zdb = SqlHelper.Query(sql).Tables[0];
			// xh is a 1-based running number that follows the row order returned; the string (i +
			// 1) is converted to Int32 by the DataTable, e.g. the third row gets 3.
			DataColumn newCol = new DataColumn("xh", typeof(Int32));
			zdb.Columns.Add(newCol);

			for (int i = 0; i < zdb.Rows.Count; i++)
			{
				zdb.Rows[i]["xh"] = (i + 1).ToString();
			}

			return zdb;
		}

		public DataTable Get_ZDXS(string ysdm, string nsrsbm, string ksrq, string jsrq)
		{
			string str_sql = "select jcz from t_alrolio_zdxs where nsrsbm='{0}' and zdid={1} and ssqs ='{2}' and ssqz='{3}'";
			// nsrsbm fills {0}, ysdm fills the unquoted zdid {1}, ksrq goes to ssqs and jsrq to
			// ssqz, the same keys Get_ZDB stores jcz under.
			string sql = string.Format(str_sql, nsrsbm, ysdm, ksrq, jsrq);
			DataTable dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}
		/// <summary>
		/// 定量执行已定量定性标识位主
		/// </summary>
		/// <param name="ysdm"></param>
		/// <param name="nsrsbm"></param>
		/// <param name="ksrq"></param>
		/// <param name="jsrq"></param>
		/// <returns></returns>
		public DataTable Get_ZDB(string ysdm, string nsrsbm, string ksrq, string jsrq)
		{
			string sql = " select * from T_ALROLIO_ZDB where zdid = " + ysdm + " ";
			DataTable dt_zd = SqlHelper.Query(sql).Tables[0];
			// Returned empty when no T_ALROLIO_ZDB row has this zdid, in which case nothing is run
			// or stored.
			DataTable dt = new DataTable();
			//判断数据库是否已经存储，如果存在更新，不存在插入
			if (dt_zd.Rows.Count > 0)
			{
				// Only the first matching row is used, and its zdsql passes through G_T before
				// placeholders are substituted.
				string str_sql = Common.UserInfo.G_T(dt_zd.Rows[0]["zdsql"].ToString());
				//根据参数替换 @nsrsbm、@ksrq和jsrq 相关参数
				str_sql = ReplaceParam(str_sql, nsrsbm, ksrq, jsrq);
				// Carriage returns and line feeds are removed, so a query stored across several
				// lines reaches SqlHelper.Query as one line.
				str_sql = str_sql.Replace("\r", "").Replace("\n", "");
				try
				{
					dt = SqlHelper.Query(str_sql).Tables[0];
					// A result is stored only when the first cell of the first row is non-empty;
					// otherwise any existing t_alrolio_zdxs row for this key is left as it is.
					if (dt.Rows.Count > 0 && string.IsNullOrEmpty(dt.Rows[0][0].ToString()) == false)
					{
						// Deleting the row for the same nsrsbm, period and zdid before inserting
						// keeps one stored result per key; here jsrq fills ssqz ({1}) and ksrq
						// fills ssqs ({2}).
						string str_del = "delete from t_alrolio_zdxs where nsrsbm='{0}' and ssqz='{1}' and ssqs ='{2}'  and zdid={3}";
						string sql_del = string.Format(str_del, nsrsbm, jsrq, ksrq, ysdm);
						SqlHelper.ExecuteSql(sql_del);
						// jcz ({5}) is written unquoted, so the first cell's text enters the SQL
						// as a literal, and jcsj records the local time of the run.
						string str_add = "insert into t_alrolio_zdxs (nsrsbm,ssqs,ssqz,zdid,zdmc,jcz,jcsj) values ('{0}','{1}','{2}',{3},'{4}',{5},'{6}')";
						string sql_add = string.Format(str_add,
							nsrsbm,
							ksrq,
							jsrq,
							ysdm,
							Common.UserInfo.G_T(dt_zd.Rows[0]["zdmc"].ToString()),
							dt.Rows[0][0].ToString(),
							System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
						SqlHelper.ExecuteSql(sql_add);
					}
				}
				catch (Exception e)
				{
					// Any failure while running, deleting or inserting comes back as a new plain
					// Exception that carries only the original message.
					throw new Exception(e.Message);
				}
			}
			return dt;
		}
		/// <summary>
		/// 根据根据替换参数
		/// </summary>
		/// <param name="str_temp">SQL语句</param>
		/// <param name="nsrsbm">纳税人识别码</param>
		/// <param name="ksrq">开始日期</param>
		/// <param name="jsrq">截止日期</param>
		/// <returns></returns>
		public string ReplaceParam(string str_temp, string nsrsbm, string ksrq, string jsrq)
		{
			str_temp = str_temp.Replace("@nsrsbm", nsrsbm);
			str_temp = str_temp.Replace("@ksrq", ksrq);
			str_temp = str_temp.Replace("@jsrq", jsrq);
			// @months becomes the MonthDiff result for (jsrq, ksrq) plus one: if MonthDiff returns
			// 2, "3" is substituted. Each replacement is case-sensitive plain text and covers
			// every occurrence.
			str_temp = str_temp.Replace("@months",
				Convert.ToString(Common.Data_Disposal.MonthDiff(jsrq, ksrq) + 1));
			return str_temp;
		}

		/// <summary>
		/// 增加变量、定量信息
		/// </summary>
		/// <param name="obj_zdxx"></param>
		/// <param name="flag">0:增加,1:修改</param>
		/// <returns></returns>
		public int ZDXX_BJXX(Model.T_ALROLIO_ZDB obj_zdxx, int flag)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter[] parameters = {
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZDID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer,20),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZDMC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,50),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZDSQL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,4000),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZDLX", FirebirdSql.Data.FirebirdClient.FbDbType.Integer,1),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZDMS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar,200),
					new FirebirdSql.Data.FirebirdClient.FbParameter("@ZFBJ", FirebirdSql.Data.FirebirdClient.FbDbType.Integer,1)};
			parameters[0].Value = obj_zdxx.Zdid;
			parameters[1].Value = obj_zdxx.Zdmc;
			parameters[2].Value = obj_zdxx.Zdsql;
			parameters[3].Value = obj_zdxx.Zdlx;  //1:定量,0:变量
			parameters[4].Value = obj_zdxx.Zdms;
			parameters[5].Value = obj_zdxx.Zfbj;  //0.作废 1.正常
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			// flag 0 inserts without supplying zdid; any other flag updates the row whose zdid
			// equals obj_zdxx.Zdid.
			if (flag == 0)
			{
				strSql.Append(" insert into T_ALROLIO_ZDB");
				strSql.Append(" (zdmc,zdsql,zdlx,zdms,zfbj) ");
				strSql.Append("values ");
				strSql.Append("(@Zdmc,@Zdsql,@Zdlx,@Zdms,@Zfbj)");
			}
			else
			{
				strSql.Append(" update  T_ALROLIO_ZDB");
				strSql.Append(" set zdmc=@Zdmc,zdsql=@Zdsql,zdlx=@Zdlx,zdms=@Zdms,zfbj=@Zfbj ");
				strSql.Append(" where zdid =@Zdid");
			}
			int ret = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

			return ret;
		}

		/// <summary>
		/// 删除变量、定量信息
		/// </summary>
		/// <param name="zdid"></param>
		/// <returns></returns>
		public int ZDXX_DELETE(int zdid)
		{
			string str_sql = "delete from T_ALROLIO_ZDB where zdid=" + zdid + " ";
			return SqlHelper.ExecuteSql(str_sql.ToString());
		}

		/// <summary>
		/// 获取指定的SQL识读变量和定量
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable Get_ZDB(string str_where)
		{
			string sql = " select * from T_ALROLIO_ZDB where 1=1  " + str_where;
			return SqlHelper.Query(sql).Tables[0];
		}

		public DataTable Get_ZDB_Inquiry(string sql, string nsrsbm, string ksrq, string jsrq)
		{
			// Runs caller-supplied SQL after placeholder substitution; unlike Get_ZDB(ysdm, …) it
			// strips no line breaks and stores nothing.
			sql = ReplaceParam(sql, nsrsbm, ksrq, jsrq);
			DataTable dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}

		public DataTable Get_TEMP(string str)
		{
			// When str contains lowercase "from" after its first character it is run as a full
			// select body, e.g. "count(*) from t_x" becomes " select count(*) from t_x"; otherwise
			// it is evaluated against one row of t_alrolio_fa, e.g. "1+1" becomes "select first 1
			// 1+1 from t_alrolio_fa".
			string sql = "select first 1 " + str + " from t_alrolio_fa";
			if (str.IndexOf("from") > 0)
			{
				sql = " select " + str;
			}
			DataTable dt = SqlHelper.Query(sql).Tables[0];
			return dt;
		}

	}
}
