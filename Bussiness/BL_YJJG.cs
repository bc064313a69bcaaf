/*
 * Forwards warning and intermediate result queries, inserts and lookups to one DB_YJJG instance.
 * Most reads come in pairs, a plain method and a _Trial method, which call separate data-layer
 * methods with the same filter string. Apart from one argument reordering, nothing is transformed.
 */
using System;
using System.Data;
using SQLDAL.CYRORIA;
namespace Bussiness
{
	public class BL_YJJG
	{
		private DB_YJJG obj_DB_YJJG = new DB_YJJG();
        public DataTable Get_YJJG(string str_where)
        {
            DataTable tb = obj_DB_YJJG.Get_YJJG(str_where);
            return tb;
        }
        public DataTable Get_YJJG_Trial(string str_where)
        {
            DataTable tb = obj_DB_YJJG.Get_YJJG_Trial(str_where);
            return tb;
        }
		//根据方案类型获取预警结果
		public DataTable Get_YJJGBYFALX(string str_where)
		{
			DataTable tb = obj_DB_YJJG.Get_YJJGBYFALX(str_where);
			return tb;
		}
		public DataTable Get_YJJGBYFALX_Trial(string str_where)
		{
			DataTable tb = obj_DB_YJJG.Get_YJJGBYFALX_Trial(str_where);
			return tb;
		}

        public int GetZfbjById(int id)
        {
            return obj_DB_YJJG.GetZfbjById(id);
        }
        public DataTable Get_ZJJGTimes()
        {
            DataTable tb = obj_DB_YJJG.Get_ZJJGTimes();
            return tb;
        }

		/// <summary>
		/// Second variant of Get_ZJJGTimes that calls a separate data-layer method.
		/// </summary>
		public DataTable Get_ZJJGTimes2()
		{
			DataTable tb = obj_DB_YJJG.Get_ZJJGTimes2();
			return tb;
		}


		//获取中间结果
		//根据时期获取中间结果
		public DataTable Get_ZJJG(string str_where)
		{
			DataTable tb = obj_DB_YJJG.Get_ZJJG(str_where);
			return tb;
		}
		/// <summary>
		/// Takes the dates first but calls the data layer with nsrsbm first, as Get_ZJJG(nsrsbm,
		/// ksrq, jsrq). Keep this reordering if either signature changes: all three are strings, so
		/// a wrong order still compiles.
		/// </summary>
		public DataTable Get_ZJJG(string ksrq, string jsrq, string nsrsbm)
		{
			DataTable tb = obj_DB_YJJG.Get_ZJJG(nsrsbm, ksrq, jsrq);
			return tb;
		}
		public DataTable Get_ZJJG_Trial(string str_where)
		{
			return obj_DB_YJJG.Get_ZJJG_Trial(str_where);
		}
		/// <summary>
		/// 获取上次数据处理日期
		/// </summary>
		public DataTable Get_LastTimeInfo()
		{
            return obj_DB_YJJG.Get_LastTimeInfo();
		}
        /// <summary>
        /// Passes all eight values in the same order and returns whatever DB_YJJG.addZJJG reports.
        /// </summary>
        public int addZJJG(int faid, String famc, string xsjg, string ssrq_s, string ssrq_z, String falxmc, String falx, string nsrsbm)
        {
            return obj_DB_YJJG.addZJJG(faid, famc, xsjg, ssrq_s, ssrq_z,falxmc,falx, nsrsbm);
        }

        /// <summary>
        /// Resolves a scheme id from its name through the data layer.
        /// </summary>
        public int GetFaidByMc(string mc)
        {
            return obj_DB_YJJG.GetFaidByMc(mc);
        }
        public DataTable GetYJJGFACJLX(String str)
        {
            return obj_DB_YJJG.GetYJJGFACJLX(str);
        }

        public int InsertHtml(string html, string zjid)
        {
            return obj_DB_YJJG.InsertHtml(html, zjid);
        }

        public DataTable Get_JG_COUNT_ZQ(string str_where)
        {
            return obj_DB_YJJG.Get_JG_COUNT_ZQ(str_where);
        }
        public DataTable Get_JG_COUNT_SZ(string str_where)
        {
            return obj_DB_YJJG.Get_JG_COUNT_SZ(str_where);
        }

        public DataTable Get_JG_INFO(string str_where)
        {
            return obj_DB_YJJG.Get_JG_INFO(str_where);
        }
	}
}
