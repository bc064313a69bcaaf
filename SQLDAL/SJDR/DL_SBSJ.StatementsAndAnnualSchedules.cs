/*
 * Writes, reads and deletes rows in nine Firebird tables, with one Add, one Get and one Delete
 * method per table, all routed through SqlHelper and sharing no state between calls. Each Add
 * method copies fields of a model object into FbParameter values and runs a parameterized insert,
 * so the parameter array, the column list and the placeholder list must stay in the same order.
 * Each Get and Delete method appends a caller-built SQL fragment after "where 1=1", so the caller
 * supplies the whole filter, starting with a connective such as " and". The tables differ only in
 * their amount columns: two Decimal columns for ZCFZB and SYB, one JE column for the six fb01xx
 * and fb02xx tables, and four for fb03.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
namespace SQLDAL.SJDR
{
	/// <summary>
	/// 数据访问类:DL_SBSJ
	/// </summary>
	public partial class DL_SBSJ
	{
		#region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_ZCFZB(Model.T_ALROLIO_ZCFZB_C obj_data)
		{
			// Any exception from building or running the insert is caught and reported as 0, so
			// the caller gets no message and cannot tell a failed insert from a result of 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			// Six text keys of up to 50 characters, then two Decimal amounts; the assignments
			// below address entries by index, so inserting a new parameter means shifting every
			// later index.
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@BB_BH",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@NCS",FbDbType.Decimal),
					new FbParameter("@QMS",FbDbType.Decimal)};
			// Indexes 0 to 7 follow the declaration order above, each taking the model field of
			// the same name.
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.BB_BH;
			parameters[5].Value = obj_data.HC;
			parameters[6].Value = obj_data.NCS;
			parameters[7].Value = obj_data.QMS;


			// Each fragment starts or ends with a space so the joined text keeps tokens apart,
			// giving " insert into T_ALROLIO_ZCFZB_C (NSRSBM,...,QMS ) values  (@NSRSBM,...,@QMS )
			// ".
			strSql.Append(" insert into T_ALROLIO_ZCFZB_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,NCS,QMS ) ");
			strSql.Append("values ");
			// The placeholder names match the FbParameter names one for one, so renaming a
			// parameter means renaming it here too.
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@NCS,@QMS ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        /// <summary>
        /// Returns every column of T_ALROLIO_ZCFZB_C for rows matching str_where, which is appended
        /// verbatim after "where 1=1 "; an empty string returns the whole table, and " and HC='1'"
        /// yields "where 1=1  and HC='1'".
        /// </summary>
        public DataTable Get_ZCFZB(string str_where)
        {
            string strsql = "select * from T_ALROLIO_ZCFZB_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            // Only the first table of the DataSet from SqlHelper.Query is returned, and exceptions
            // are not caught here, unlike in Add_ZCFZB, so they reach the caller.
            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_ZCFZB(string where)
		{
			// Deletes every row of T_ALROLIO_ZCFZB_C that matches where; an empty where deletes
			// every row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_ZCFZB_C ");
			// Unlike Get_ZCFZB, no space follows "1=1", so where must start with one: " and
			// HC='1'" gives "where 1=1 and HC='1'", while "and HC='1'" gives "where 1=1and
			// HC='1'".
			strSql.Append(" where 1=1"+where);
            // No parameters are passed and nothing is caught, so a failing delete throws to the
            // caller instead of returning 0.
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_SYB(Model.T_ALROLIO_SYB_C obj_data)
		{
			// Same insert pattern as Add_ZCFZB, but the two amounts are BNLJS and BYS in place of
			// NCS and QMS; errors again collapse to 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			// Entries 6 and 7 are the Decimal amounts, and no precision or scale is set on them
			// here.
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@BB_BH",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@BNLJS",FbDbType.Decimal),
					new FbParameter("@BYS",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.BB_BH;
			parameters[5].Value = obj_data.HC;
			// BNLJS goes to index 6 and BYS to index 7, matching both the parameter array and the
			// column order in the insert.
			parameters[6].Value = obj_data.BNLJS;
			parameters[7].Value = obj_data.BYS;


			strSql.Append(" insert into T_ALROLIO_SYB_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,BNLJS,BYS ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@BNLJS,@BYS ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        /// <summary>
        /// Same filter rule as Get_ZCFZB: str_where follows "where 1=1 " verbatim, and an empty
        /// string selects all rows of T_ALROLIO_SYB_C.
        /// </summary>
        public DataTable Get_SYB(string str_where)
        {
            string strsql = "select * from T_ALROLIO_SYB_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_SYB(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_SYB_C ");
			// As in Delete_ZCFZB, the fragment is joined to "1=1" without a space, so it needs its
			// own leading space.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0101(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C obj_data)
		{
			// Rows here hold a single Decimal amount JE next to the four text keys and HC; there
			// is no BB_BH column, unlike ZCFZB and SYB.
			try
			{
			StringBuilder strSql=new StringBuilder();
			// Indexes 0 to 4 are text sized 50 and index 5 is the Decimal JE; the next five Add
			// methods use this same layout.
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// The table name lacks the t_sb_ segment that appears in the model type name, so
			// renaming one does not rename the other.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0101_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0101(string str_where)
        {
            // An empty str_where returns all of T_ALROLIO_qysdsndsb_a_fb0101_C; otherwise the
            // fragment needs a leading connective such as "and".
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0101_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0101(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0101_C ");
			// An empty where removes every row of the table, and any exception propagates.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0102(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C obj_data)
		{
			// Identical to Add_fb0101 except for the model type and the target table
			// T_ALROLIO_qysdsndsb_a_fb0102_C.
			try
			{
			StringBuilder strSql=new StringBuilder();
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// As with fb0101, the table name omits the t_sb_ segment of the model type name.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0102_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0102(string str_where)
        {
            // Filter text goes in unchanged after "where 1=1 ", so the caller builds the whole
            // condition.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0102_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0102(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0102_C ");
			// The fragment must begin with a space because "1=1" is not followed by one.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0103(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C obj_data)
		{
			// Same six-parameter insert for T_ALROLIO_qysdsndsb_a_fb0103_C; any exception returns
			// 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// Column list and placeholder list must stay aligned with the parameter array above.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0103_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0103(string str_where)
        {
            // Returns the first result table from SqlHelper.Query; an empty filter returns every
            // row.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0103_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0103(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0103_C ");
			// With an empty where, every row of T_ALROLIO_qysdsndsb_a_fb0103_C is deleted.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0201(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C obj_data)
		{
			// Same six-parameter insert for T_ALROLIO_qysdsndsb_a_fb0201_C; failures are swallowed
			// and reported as 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// The inserted row takes its JE amount from parameter index 5.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0201_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0201(string str_where)
        {
            // str_where is appended verbatim; query errors are not caught here.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0201_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0201(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0201_C ");
			// where needs a leading space, as in the other Delete methods.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0202(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C obj_data)
		{
			// Same six-parameter insert for T_ALROLIO_qysdsndsb_a_fb0202_C; a caught exception
			// becomes 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// Column order here matches the index order used in the assignments above.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0202_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0202(string str_where)
        {
            // An empty str_where selects the whole table.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0202_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0202(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0202_C ");
			// An empty where deletes the whole table; exceptions reach the caller.
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb0203(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C obj_data)
		{
			// Same six-parameter insert for T_ALROLIO_qysdsndsb_a_fb0203_C; a caught exception
			// becomes 0.
			try
			{
			StringBuilder strSql=new StringBuilder();
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@JE",FbDbType.Decimal)};
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.JE;


			// Placeholders match the parameter names one for one.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0203_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb0203(string str_where)
        {
            // Only the first table of the returned DataSet is used.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb0203_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb0203(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb0203_C ");
			// The fragment must begin with a space, for example " and HC='1'".
			strSql.Append(" where 1=1"+where);
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
        #endregion  BasicMethod
        #region  BasicMethod




		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add_fb03(Model.T_ALROLIO_t_sb_qysdsndsb_a_fb03_C obj_data)
		{
			// Unlike the other fb tables, each row here carries four Decimal amounts, TJJE, TZJE,
			// ZZJE and SSJE, after the same five text values.
			try
			{
			StringBuilder strSql=new StringBuilder();
			// Nine parameters: indexes 0 to 4 are text sized 50 and indexes 5 to 8 are Decimal.
			FbParameter[] parameters = {
					new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					new FbParameter("@SBRQ",FbDbType.VarChar,50),
					new FbParameter("@SSQS",FbDbType.VarChar,50),
					new FbParameter("@SSQZ",FbDbType.VarChar,50),
					new FbParameter("@HC",FbDbType.VarChar,50),
					new FbParameter("@TJJE",FbDbType.Decimal),
					new FbParameter("@TZJE",FbDbType.Decimal),
					new FbParameter("@ZZJE",FbDbType.Decimal),
					new FbParameter("@SSJE",FbDbType.Decimal)};
			// TJJE, TZJE, ZZJE and SSJE go to indexes 5, 6, 7 and 8, in the same order as the
			// columns in the insert.
			parameters[0].Value = obj_data.NSRSBM;
			parameters[1].Value = obj_data.SBRQ;
			parameters[2].Value = obj_data.SSQS;
			parameters[3].Value = obj_data.SSQZ;
			parameters[4].Value = obj_data.HC;
			parameters[5].Value = obj_data.TJJE;
			parameters[6].Value = obj_data.TZJE;
			parameters[7].Value = obj_data.ZZJE;
			parameters[8].Value = obj_data.SSJE;


			// Adding or moving an amount column means changing the array, the assignments, the
			// column list and the placeholders together.
			strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb03_C");
			strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,TJJE,TZJE,ZZJE,SSJE ) ");
			strSql.Append("values ");
			strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@TJJE,@TZJE,@ZZJE,@SSJE ) ");
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
			}
			catch
			{
				return 0;
			}
		}

        public DataTable Get_fb03(string str_where)
        {
            // An empty str_where returns every row of T_ALROLIO_qysdsndsb_a_fb03_C.
            string strsql = "select * from T_ALROLIO_qysdsndsb_a_fb03_C where 1=1 " + str_where;
            DataTable dt = new DataTable();

            dt = SqlHelper.Query(strsql).Tables[0];
            return dt;
        }


		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete_fb03(string where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb03_C ");
			// where is joined directly to "1=1", so " and HC='1'" works but "and HC='1'" does not.
			strSql.Append(" where 1=1"+where);
            // As with every Delete here, nothing is caught, so errors reach the caller instead of
            // returning 0.
            return SqlHelper.ExecuteSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
