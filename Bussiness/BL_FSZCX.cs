/*
 * Forwards four requests for fee and tax ratio data to a DB_FSZCX instance. One returns the fetch
 * date as a string. The other three take a filter string, pass it through unchanged and return the
 * DataTable the data layer builds.
 */
using System.Data;
using SQLDAL.CYRORIA;

namespace Bussiness
{
    public class BL_FSZCX
    {
        private DB_FSZCX obj_DB_FSZCX = new DB_FSZCX();
        //费税占额提交
        public DataTable Get_FSZCX(string str_where)
        {
            DataTable tb = obj_DB_FSZCX.Get_FSZCX(str_where);
            return tb;
        }
        /// <summary>
        /// 获取抓取日期
        /// </summary>
        public string Get_FSZCX_date()
        {
            string date = obj_DB_FSZCX.Get_FSZCX_date();
            return date;
        }
        /// <summary>
        /// 费税占额一期一行
        /// </summary>
        public DataTable Get_FSZCX_new(string str_where)
        {
            DataTable tb = obj_DB_FSZCX.Get_FSZCX_new(str_where);
            return tb;
        }
        /// <summary>
        /// 获取费税占比数据 一行一指标
        /// </summary>
        public DataTable Get_FSZCX_new2(string str_where)
        {
            DataTable tb = obj_DB_FSZCX.Get_FSZCX_new2(str_where);
            return tb;
        }
    }
}
