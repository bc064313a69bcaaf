/*
 * Maintains T_ALROLIO_XMBB rows keyed by BBH, each holding SJSJ, the text fields MS, SJKLJ and
 * CXLJ, and the flag SFQY. Alrolio_xmbb_add inserts only after a lookup finds no row with the same
 * BBH. Delete and update find their row by _BBH, and Find lists every row with a status label. The
 * write methods return true only when SqlHelper.ExecuteSql reports more than zero affected rows.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using Model;
namespace SQLDAL.XTSZ
{
    public class DB_XMBB
    {

        #region 项目版本
        /// <summary>
        /// 启用/停用 添加
        /// </summary>
        public bool Alrolio_xmbb_add(T_ALROLIO_XMBB X_mbb)
        {
            DataSet ds = null;
            bool flag = false;
            StringBuilder strSql = new StringBuilder();
            // The existence check reads X_mbb.BBH, while the insert below writes X_mbb._BBH.
            strSql.Append("select * From T_ALROLIO_XMBB where BBH=");
            strSql.Append(X_mbb.BBH);
            ds = SqlHelper.Query(strSql.ToString());
            // An existing BBH makes the method return false without writing anything.
            if (ds.Tables[0].Rows.Count > 0)
            {
                flag = false;
            }
            else
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("insert into T_ALROLIO_XMBB(");
                strSql1.Append("BBH,SJSJ,MS,SJKLJ,CXLJ,SFQY");
                strSql1.Append(")VALUES(");
                // BBH and SFQY are written as bare numbers and SJSJ as a quoted literal. The three
                // text fields are passed as parameters.
                strSql1.Append(X_mbb._BBH + ",");
                strSql1.Append("'" + X_mbb._SJSJ + "',");
                strSql1.Append("@MS,");
                strSql1.Append("@SJKLJ,");
                strSql1.Append("@CXLJ,");
                strSql1.Append(X_mbb.SFQY + ")");
                FbParameter[] parameters = {
                                        new FbParameter("@MS", X_mbb.MS),
                                        new FbParameter("@SJKLJ", X_mbb.SJKLJ),
                                        new FbParameter("@CXLJ", X_mbb.CXLJ)
                                            };

                if (SqlHelper.ExecuteSql(strSql1.ToString(), parameters) > 0)
                {
                    flag = true;
                }
            }
            return flag;
        }
        /// <summary>
        /// 启用/停用 删除
        /// </summary>
        public bool Alrolio_xmbb_Dlete(T_ALROLIO_XMBB X_mbb)
        {
            bool flag = false;
            StringBuilder strSql = new StringBuilder();
            // Deletes every row whose BBH equals _BBH, and returns false when none matched.
            strSql.Append("DElete From T_ALROLIO_XMBB WHERE ");
            strSql.Append(" BBH=");
            strSql.Append(X_mbb._BBH);

            if (SqlHelper.ExecuteSql(strSql.ToString()) > 0)
            {
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// 启用/停用更新
        /// </summary>
        public bool Alrolio_xmbb_Update(T_ALROLIO_XMBB X_mbb)
        {
            bool flag = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update T_ALROLIO_XMBB ");
            strSql.Append(" Set ");
            // BBH is set to the same _BBH used in the where clause, so the key stays unchanged
            // while every other column is overwritten.
            strSql.Append(" BBH="+X_mbb._BBH + ",");
            strSql.Append("SJSJ='" +X_mbb._SJSJ + "',");
            strSql.Append("MS=@MS,");
            strSql.Append("SJKLJ=@SJKLJ,");
            strSql.Append("CXLJ=@CXLJ,");
            strSql.Append("SFQY=" + X_mbb.SFQY );
            strSql.Append(" where BBH=" + X_mbb._BBH);
            FbParameter[] parameters = {
                                        new FbParameter("@MS", X_mbb.MS),
                                        new FbParameter("@SJKLJ", X_mbb.SJKLJ),
                                        new FbParameter("@CXLJ", X_mbb.CXLJ)
                                            };
            if (SqlHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
            {
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// 启用/停用履历
        /// </summary>
        public DataSet Find()
        {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            // SFQY 1 reads as '启用'. Any other value, null included, reads as '停用'.
            strSql.Append("select case when SFQY=1 then '启用' else '停用' end as IS_USING,a.* From T_ALROLIO_XMBB a");
            ds = SqlHelper.Query(strSql.ToString());
            return ds ;
        }
        /// <summary>
        /// 启用/停用 驱动
        /// </summary>
        public DataSet Alrolio_xmbb_sel(T_ALROLIO_XMBB X_mbb)
        {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * From T_ALROLIO_XMBB");
            // Filters on X_mbb.BBH and returns the DataSet exactly as SqlHelper.Query gives it.
            strSql.Append(" Where BBH=" + X_mbb.BBH);
            ds = SqlHelper.Query(strSql.ToString());
            return ds;
        }
        #endregion
    }
}
