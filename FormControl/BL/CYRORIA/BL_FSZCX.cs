/*
 * Passes query requests from callers to a DB_FSZCX data-layer object and returns its results
 * unchanged. Each method calls the data-layer method of the same name, with no checks or
 * conversion in between.
 */
using System.Data;
using SQLDAL;
using SQLDAL.CYRORIA;
using SQLDAL.XTSZ;

namespace FormControl.BL.CYRORIA
{
    class BL_FSZCX
    {
        /// <summary>
        /// One instance is created per BL_FSZCX, and all four methods share it.
        /// </summary>
        private DB_FSZCX obj_DB_FSZCX = new DB_FSZCX();

        /// <summary>
        /// 获取方式查询信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_FSZCX(string str_where)
        {
            // The filter text goes to the data layer exactly as given.
            DataTable dt_fszcx = obj_DB_FSZCX.Get_FSZCX(str_where);
            return dt_fszcx;
        }

        /// <summary>
        /// 获取最大时间信息
        /// </summary>
        /// <returns></returns>
        public string Get_FSZCX_date()
        {
            // Whatever text the data layer returns is handed back as is, with no date parsing.
            string s_time = obj_DB_FSZCX.Get_FSZCX_date();
            return s_time;
        }

        /// <summary>
        /// 获取方式查询审核后信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_FSZCX_new(string str_where)
        {
            DataTable dt_real = obj_DB_FSZCX.Get_FSZCX_new(str_where);
            return dt_real;
        }

        /// <summary>
        /// 获取方式查询审核后信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_FSZCX_new2(string str_where)
        {
            // This wrapper matches Get_FSZCX_new line for line, so any difference between the two
            // comes only from the data-layer query.
            DataTable dt_real = obj_DB_FSZCX.Get_FSZCX_new2(str_where);
            return dt_real;
        }
    }
}
