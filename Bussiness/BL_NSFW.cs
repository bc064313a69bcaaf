/*
 * Forwards taxpayer-service queries to one DB_NSFW instance. Two methods take a filter string and
 * GetInfo takes an integer type; each returns the DataTable produced by the data layer unchanged.
 */
using System.Data;
using SQLDAL.NSFW;

namespace Bussiness
{
    public class BL_NSFW
    {
        private DB_NSFW obj_DB_NSFW = new DB_NSFW();
        /// <summary>
        /// 纳税服务信息
        /// </summary>
        public DataTable Get_SWXC(string str_where)
        {
            DataTable tb = obj_DB_NSFW.Get_SWXC(str_where);
            return tb;
        }
        public DataTable Get_SFFX(string str_where)
        {
            DataTable tb = obj_DB_NSFW.Get_SFFX(str_where);
            return tb;
        }
        public DataTable GetInfo(int type)
        {
            DataTable tb = obj_DB_NSFW.GetInfo(type);
            return tb;
        }
    }
}
