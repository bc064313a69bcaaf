/*
 * Reads and writes rows of T_ALROLIO_ZB and reads rows of T_ALROLIO_ZDB through SqlHelper. The
 * read methods build their statements by joining caller text into the SQL. The save method instead
 * binds Firebird parameters from a T_ALROLIO_ZB model object, and its flag argument chooses
 * between insert and update. Get_ZBXX adds a 1-based row-number column after loading.
 */
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using SQLDAL;
using Model;
namespace SQLDAL.CSSZ
{
    public class DB_ZBXX
    {
        /// <summary>
        /// 获取T_ALROLIO_ZB数据，并加序号列
        /// </summary>
        public DataTable Get_ZBXX(string str_where)
        {
            // zfbj 0 is shown as 是 and any other value as 否; str_where follows 1=1, so it needs a
            // leading "and".
            string strSql = " SELECT zbid,zbmc,jsgs,jsgsdm,zbys,zbms,zfbj,CASE WHEN zfbj = 0 THEN '是' ELSE '否' END AS sfzf FROM T_ALROLIO_ZB where 1=1 " +str_where;
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            // xh is added after the query runs, so it exists only in the returned DataTable, not
            // in the database.
            DataColumn dc = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The string is stored in the int column; the first row gets 1 and the fifth gets
                // 5.
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }

        public DataTable GET_ZBXX(string where)
        {
            // where is placed inside the parentheses as written, so it must be an id list such as
            // "3,7".
            string strSql = "select * from T_ALROLIO_zb where zbid in ("+where+")";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        public DataTable GET_ZDXX(string where)
        {
            string strSql = "select * from T_ALROLIO_ZDB where zdid in (" + where + ")";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            return dt;

        }
        /// <summary>
        /// 增加或修改一条数据
        /// </summary>
        public int ZBXX_BJXX(Model.T_ALROLIO_ZB obj_zbxx, int flag)
        {
            int result;
            // All seven parameters are passed in both branches. The insert statement does not use
            // @ZBID, so Zbid matters only for an update.
            FbParameter[] parameters = {
					new FbParameter("@ZBID", FbDbType.Integer,20),
					new FbParameter("@ZBMC", FbDbType.VarChar,50),
					new FbParameter("@JSGS", FbDbType.VarChar,200),
					new FbParameter("@JSGSDM", FbDbType.VarChar,150),
                    new FbParameter("@ZBYS", FbDbType.VarChar,200),
                    new FbParameter("@ZBMS", FbDbType.VarChar,200),
                    new FbParameter("@ZFBJ", FbDbType.Integer,1) };
            parameters[0].Value = obj_zbxx.Zbid;
            parameters[1].Value = obj_zbxx.Zbmc;
            parameters[2].Value = obj_zbxx.Jsgs;
            parameters[3].Value = obj_zbxx.Jsgsdm;
            parameters[4].Value = obj_zbxx.Zbys;
            parameters[5].Value = obj_zbxx.Zbms;
            parameters[6].Value = obj_zbxx.Zfbj;

            StringBuilder strSql = new StringBuilder();
            // flag 0 inserts a new row; any other value updates the row whose zbid equals
            // obj_zbxx.Zbid.
            if (flag == 0)
            {
                //新增
                strSql.Append(" insert into T_ALROLIO_ZB");
                strSql.Append(" (zbmc,jsgs,jsgsdm,zbys,zbms,zfbj) ");
                strSql.Append("values ");
                strSql.Append("(@ZBMC,@JSGS,@JSGSDM,@ZBYS,@ZBMS,@ZFBJ)");
            }
            else
            {
                //修改
                strSql.Append(" update  T_ALROLIO_ZB");
                strSql.Append(" set zbmc=@ZBMC,jsgs=@JSGS,jsgsdm=@JSGSDM,zbys=@ZBYS,zbms=@ZBMS,zfbj=@ZFBJ ");
                strSql.Append(" where zbid =@ZBID");
            }

            // The result of SqlHelper.ExecuteSql is returned unchanged to the caller.
            result = SqlHelper.ExecuteSql(strSql.ToString(),parameters);
            return result;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int ZBXX_DELETE(int zbid)
        {
            // zbid is an int, so only its digits are added to the statement.
            string filter = "delete from T_ALROLIO_ZB where zbid=" + zbid + " ";
            return SqlHelper.ExecuteSql(filter.ToString());
        }
    }
}
