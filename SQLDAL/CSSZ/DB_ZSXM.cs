/*
 * Reads and edits the T_ALROLIO_ZSXM table. Get_ZSXM returns filtered rows ordered by zsxmdm with
 * an added 1-based xh column. ZSXM_BJXX inserts or updates a single row depending on flag.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using Model;
using SQLDAL;


namespace SQLDAL.CSSZ
{
    public class DB_ZSXM
    {

        /// <summary>
        /// 获取征收项目信息
        /// </summary>
        public DataTable Get_ZSXM(string str_where)
        {
            // The filter follows "where 1=1", so pass "" or text starting with " and ". sfzf is
            // '是' only for zfbj 0.
            string sqlExec = @" SELECT zsxmdm,zsxmmc,zfbj, CASE WHEN zfbj = 0 THEN '是' ELSE '否' END AS sfzf FROM " +
                            " T_ALROLIO_ZSXM where 1=1 " + str_where+" order by zsxmdm";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            //给datatable增加序号字段
            DataColumn dtc = new DataColumn("xh", typeof(int));
            tb.Columns.Add(dtc);
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                tb.Rows[i]["xh"] = (i + 1).ToString();
            }
            return tb;
        }

        /// <summary>
        /// 征收项目信息
        /// </summary>
        public int ZSXM_BJXX(string zsxmdm, string zsxmmc, int zfbj,int flag)
        {
            string strSql="";
            FbParameter[] parameters;
            // Only flag 0 inserts. Every other flag uses just zsxmdm and sets its zfbj to 0,
            // whatever zfbj was passed.
            if(flag==0)
            {
                strSql = "insert into T_ALROLIO_ZSXM(zsxmdm,zsxmmc,zfbj) values ("
                    +"@ZSXMDM,@ZSXMMC,"+zfbj+")";
                parameters = new FbParameter[] { new FbParameter("@ZSXMDM", zsxmdm), new FbParameter("@ZSXMMC", zsxmmc) };
            }
            else
            {
                strSql = "update T_ALROLIO_ZSXM set zfbj=0  where zsxmdm=@ZSXMDM";
                parameters = new FbParameter[] { new FbParameter("@ZSXMDM", zsxmdm) };
            }
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
        }

    }
}
