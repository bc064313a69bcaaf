using System.Data;
using Model;
using SQLDAL;
using SQLDAL.CSSZ;

namespace FormControl.BL.CSSZ
{
	/// <summary>
    /// 指标信息
	/// </summary>
    internal class BL_ZBXX
    {
        /// <summary>
        /// Each BL_ZBXX owns a separate DB_ZBXX instance.
        /// </summary>
        DB_ZBXX obj_DB_ZBXX = new DB_ZBXX();

        /// <summary>
        /// 获取指标信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_ZBXX(string str_where)
        {
            DataTable dt = obj_DB_ZBXX.Get_ZBXX(str_where);
            return dt;
        }

        /// <summary>
        /// 指标维护界面中新增、修改指标信息
        /// </summary>
        /// <param name="obj_zbxx"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int ZBXX_ADD(T_ALROLIO_ZB obj_zbxx, int flag)
        {
            // Adding and editing share one data-layer call, ZBXX_BJXX. The flag is forwarded
            // untouched, so what each value means is decided there.
            int result = obj_DB_ZBXX.ZBXX_BJXX(obj_zbxx, flag);
            return result;
        }

        /// <summary>
        /// 指标维护界面中删除指标信息
        /// </summary>
        /// <param name="zbid"></param>
        /// <returns></returns>
        public int ZBXX_DELETE(int zbid)
        {
            int result = obj_DB_ZBXX.ZBXX_DELETE(zbid);
            return result;
        }

        /// <summary>
        /// 根据指标ID获取指标信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GET_ZBXX(string where)
        {
            // GET_ZBXX differs from Get_ZBXX only in letter case. C# treats them as separate
            // methods calling separate data-layer members, so pick by exact spelling.
            DataTable dt = obj_DB_ZBXX.GET_ZBXX(where);
            return dt;
        }

        /// <summary>
        /// 获取指定指标的阀值信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GET_ZDXX(string where)
        {
            DataTable dt = obj_DB_ZBXX.GET_ZDXX(where);
            return dt;
        }
	}
}
