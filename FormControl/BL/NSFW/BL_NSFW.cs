/*
 * Forwards three lookups to one DB_NSFW object and returns each DataTable unchanged, adding no
 * filtering or checks.
 */
using System.Data;

namespace FormControl.BL.NSFW
{
    public class BL_NSFW
    {
        private SQLDAL.NSFW.DB_NSFW obj_DB_NSFW = new SQLDAL.NSFW.DB_NSFW();

        public DataTable Get_SWXC(string str_where)
        {
            DataTable dt = obj_DB_NSFW.Get_SWXC(str_where);
            return dt;
        }
        public DataTable Get_SFFX(string str_where)
        {
            DataTable dt = obj_DB_NSFW.Get_SFFX(str_where);
            return dt;
        }
        /// <summary>
        /// The type code reaches the data layer as given, with no range check here.
        /// </summary>
        public DataTable GetInfo(int type)
        {
            DataTable dt = obj_DB_NSFW.GetInfo(type);
            return dt;
        }
    }
}
