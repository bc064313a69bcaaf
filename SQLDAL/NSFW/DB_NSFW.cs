/*
 * Reads t_alrolio_sfxc and t_alrolio_ssfx for display. Get_SWXC and Get_SFFX return filtered rows
 * ordered by the table's xh column, each with an added 1-based row-number column. GetInfo returns
 * distinct SZ or YWHJ values for drop-down lists.
 */
using Model;
using SQLDAL;
using System.Data;
using System.Data.SqlClient;

namespace SQLDAL.NSFW
{
    public class DB_NSFW 
    {
        #region 地区税务机关
        /// <summary>
        /// 获取地区税务机关
        /// </summary>
        public DataTable Get_SWXC(string str_where)
        {
            // str_where follows "where 1=1", so pass "" or text starting with " and ".
            string sqlExec = " select * from t_alrolio_sfxc where 1=1 " + str_where + " order by xh";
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
        #endregion



        /// <summary>
        /// 陷阱指标
        /// </summary>
        public DataTable Get_SFFX(string str_where)
        {
            // sz and ywhj are also selected as sz1 and ywhj1, and the row number goes into xh1.
            string sqlExec = " select sz as sz1,ywhj as ywhj1,a.* from t_alrolio_ssfx a where 1=1 " + str_where + " order by xh";
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            //给datatable增加序号字段
            DataColumn dtc = new DataColumn("xh1", typeof(int));
            tb.Columns.Add(dtc);
            // Numbering follows the query's xh order, so the first returned row gets xh1 1.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                tb.Rows[i]["xh1"] = (i + 1).ToString();
            }
            return tb;
        }


        /// <summary>
        /// 下拉信息
        /// </summary>
        public DataTable GetInfo(int type)
        {
            string sqlExec = string.Empty;
            // Types 1 and 2 read T_Alrolio_SFXC, and types 3 and 4 read T_Alrolio_SSFX. Because
            // the values are exclusive, the two if chains pick at most one query.
            if (type == 1)//地区税务机构
            {
                sqlExec = "select distinct(SZ) from T_Alrolio_SFXC ";
            }
            else if (type == 2)//地区税务机构
            {
                sqlExec = "select distinct(YWHJ) from T_Alrolio_SFXC ";
            }
            if (type == 3)//地区税务机构
            {
                sqlExec = "select distinct(SZ) from T_Alrolio_SSFX ";
            }
            else if (type == 4)//地区税务机构
            {
                sqlExec = "select distinct(YWHJ) from T_Alrolio_SSFX ";
            }
            DataTable tb = SqlHelper.Query(sqlExec).Tables[0];
            return tb;
        }




    }
}
