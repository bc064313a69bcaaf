/*
 * Reads three kinds of NSFW data, each as a DataTable, through one DB_NSFW object. The two query
 * methods take a where-string and GetInfo takes an int type, and all of them are passed through
 * unchanged.
 */
using System.Data;
using SQLDAL.NSFW;

namespace ValraVik.BL.NSFW
{
    /// <summary>
    /// 税务辅助事项
    /// </summary>
    public class BL_NSFW
    {
        /// <summary>
        /// Each BL_NSFW shares this one data-layer instance across all its methods.
        /// </summary>
        DB_NSFW obj_DB_NSFW = new DB_NSFW();

        #region 获取税务辅助事项
        /// <summary>
        /// 获取税务辅助事项
        /// </summary>
        /// <returns></returns>
        public DataTable Get_SWXC(string str_where)
        {
            // str_where goes to the data layer as given, so the caller is responsible for its
            // content.
            DataTable dt = obj_DB_NSFW.Get_SWXC(str_where);
            return dt;
        }
        #endregion

        #region 获取特殊风险事项
        /// <summary>
        /// 获取特殊风险事项
        /// </summary>
        /// <returns></returns>
        public DataTable Get_SFFX(string str_where)
        {
            DataTable dt = obj_DB_NSFW.Get_SFFX(str_where);
            return dt;
        }
        #endregion

        #region 获取信息
        /// <summary>
        /// 获取信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetInfo(int type)
        {
            // The type code is forwarded as is, and the meaning of each value is decided by the
            // data layer.
            DataTable dt = obj_DB_NSFW.GetInfo(type);
            return dt;
        }
        #endregion
    }
}
