/*
 * Passes each query and write straight to one data-access object and returns its DataTable or int
 * result unchanged. The where strings and other arguments go through without being checked or
 * altered here. The only value this class adds is in the ZJJG insert, which also supplies
 * UserInfo.str_nsrsbm.
 */
using System.Data;
using Common;

namespace ValraVik.BL.CYRORIA
{
    public class BL_YJJG
    {
        /// <summary>
        /// One DB_YJJG is created with each BL_YJJG and shared by all its methods.
        /// </summary>
        private SQLDAL.CYRORIA.DB_YJJG obj_DB_YJJG = new SQLDAL.CYRORIA.DB_YJJG();

        public DataTable Get_YJJG(string str_where)
        {
            DataTable dt_YJJG = obj_DB_YJJG.Get_YJJG(str_where);
            return dt_YJJG;
        }
        public DataTable Get_YJJG_Trial(string str_where)
        {
            DataTable dt_YJJG = obj_DB_YJJG.Get_YJJG_Trial(str_where);
            return dt_YJJG;
        }
        public DataTable Get_ZJJG(string str_where)
        {
            DataTable dt_ZJJG = obj_DB_YJJG.Get_ZJJG(str_where);
            return dt_ZJJG;
        }
        public DataTable Get_ZJJG_Trial(string str_where)
        {
            DataTable dt_ZJJG = obj_DB_YJJG.Get_ZJJG_Trial(str_where);
            return dt_ZJJG;
        }
        public DataTable Get_LastTimeInfo()
        {
            return obj_DB_YJJG.Get_LastTimeInfo();
        }
        /// <summary>
        /// UserInfo.str_nsrsbm is read when this runs, so it must already be set before the call.
        /// </summary>
        public int addZJJG(int faid, string famc, string xsjg, string ssrq_s, string ssrq_z, string falxmc, string falx)
        {
            return obj_DB_YJJG.addZJJG(faid, famc, xsjg, ssrq_s, ssrq_z, falxmc, falx,UserInfo.str_nsrsbm);
        }
        public int GetFaidByMc(string mc)
        {
            return obj_DB_YJJG.GetFaidByMc(mc);
        }
        public int GetZfbjById(int id)
        {
            return obj_DB_YJJG.GetZfbjById(id);
        }
        public int InsertHtml(string html,string zjid)
        {
            return obj_DB_YJJG.InsertHtml(html,zjid);
        }
    }
}
