/*
 * Reads, inserts and deletes rows of the T_ALROLIO_ZJJG_IMAGE table through SqlHelper, holding no
 * state between calls. Reads and deletes splice a caller-supplied condition fragment after "where
 * 1=1", while inserts bind the model's fields as Firebird parameters.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;

using Model;
using FirebirdSql.Data.FirebirdClient;

namespace SQLDAL.CYRORIA
{
	/// <summary>
	/// 数据访问类:DB_IMAGE
	/// </summary>
	public class DB_IMAGE
	{
		/// <summary>
		/// 获取证件信息中的扫描件
		/// </summary>
		/// <param name="str">证件影像查询条件</param>
		/// <returns>DataTable</returns>
		public DataTable GetImage(string str)
		{
			// The fragment follows 1=1, so it must begin with a connective such as "and ..."; an
			// empty string matches every row.
			string s = string.Format("select * from T_ALROLIO_ZJJG_IMAGE where 1=1 {0}", str);
			DataTable dt = SqlHelper.Query(s).Tables[0];
			return dt;
		}

		/// <summary>
        /// 添加该证件的扫描件
		/// </summary>
		/// <param name="ima">证件影像</param>
        /// <returns>int</returns>
		public int InsertImage(Model.T_ALROLIO_ZJJG_IMAGE ima)
		{
            // Values are assigned by array index below, so this order must match the assignments;
            // IMAGENAME is declared with length 50.
            FbParameter[] parameters ={
                                       new FbParameter("@ZJID",FbDbType.Integer),
                                       new FbParameter("@IMAGENAME",FbDbType.VarChar,50),
									   new FbParameter("@IMAGE",FbDbType.Binary)
								   };
            parameters[0].Value = ima.Zjid;
            parameters[1].Value = ima.Imagename;
            parameters[2].Value = ima.Image;

			StringBuilder strSql=new StringBuilder();

            strSql.Append(" insert into T_ALROLIO_ZJJG_IMAGE");
            strSql.Append(" (zjid,imagename,image) ");
            strSql.Append("values ");
            strSql.Append("(@ZJID,@IMAGENAME,@IMAGE)");
            int rtn = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

			return rtn;
		}

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str">删除条件</param>
        /// <returns>int</returns>
        public int delete(string str)
        {
            // As in GetImage, str must start with "and"; an empty string removes every row of the
            // table.
            string s = string.Format("delete from T_ALROLIO_ZJJG_IMAGE where 1=1 {0}", str);
            int rtn = SqlHelper.ExecuteSql(s);
            return rtn;
        }
	}
}
