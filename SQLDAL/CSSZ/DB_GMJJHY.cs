/*
 * Reads and edits the T_ALROLIO_GMJJHYDM code table. Get_GMJJHY runs a filtered query ordered by
 * gmjjhydm and adds a row-number column. GMJJHY_BJXX either inserts a row or sets zfbj on an
 * existing one, chosen by its flag argument.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using Model;
using SQLDAL;


namespace SQLDAL.CSSZ
{
    public class DB_GMJJHY
    {
        /// <summary>
        /// 获取国民经济行业
        /// </summary>
        public DataTable Get_GMJJHY(string str_where)
        {
            // str_where is appended right after "where 1=1", so it must be empty or start with "
            // and ". sfzf shows '是' when zfbj is 0 and '否' for any other value.
            string sqlExec = @" SELECT gmjjhydm,gmjjhymc,zfbj, CASE WHEN zfbj = 0 THEN '是' ELSE '否' END AS sfzf FROM " +
                            " T_ALROLIO_GMJJHYDM where 1=1 " + str_where + " order by gmjjhydm";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            //给datatable增加序号字段
            DataColumn dtc = new DataColumn("xh", typeof(int));
            tb.Columns.Add(dtc);
            // Rows are numbered in query order, so the lowest code gets xh 1.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                tb.Rows[i]["xh"] = (i + 1).ToString();
            }
            return tb;
        }

        /// <summary>
        /// 国民经济行业
        /// </summary>
        public int GMJJHY_BJXX(string gmjjhydm, string gmjjhymc, int zfbj, int flag)
        {
            string strSql = "";
            FbParameter[] parameters;
            // Flag 0 inserts a row, writing zfbj as a bare number. Any other flag ignores gmjjhymc
            // and zfbj and sets zfbj to 0 for the given code.
            if (flag == 0)
            {
                strSql = "insert into T_ALROLIO_GMJJHYDM(gmjjhydm,gmjjhymc,zfbj)values("
                    + "@GMJJHYDM,@GMJJHYMC," + zfbj + ")";
                parameters = new FbParameter[] { new FbParameter("@GMJJHYDM", gmjjhydm), new FbParameter("@GMJJHYMC", gmjjhymc) };
            }
            else
            {
                strSql = "update T_ALROLIO_GMJJHYDM set zfbj=0  where gmjjhydm=@GMJJHYDM";
                parameters = new FbParameter[] { new FbParameter("@GMJJHYDM", gmjjhydm) };
            }
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters);
        }

    }
}
