/*
 * Wraps user record operations on one DB_YHGL instance: lookup with or without a filter, a Get_SZ
 * lookup by nsrsbm, and add, update and delete. Each returns the data layer's result unchanged.
 * Deletion is keyed by the yhmc string rather than by a model object.
 */
using SQLDAL.XTSZ;
using System.Data;

namespace Bussiness
{							  
	public class BL_YHXX
	{
		private DB_YHGL obj_DB_YHGL = new DB_YHGL();
		public DataTable Get_YHXX(string str_where)
		{
			DataTable tb = obj_DB_YHGL.Get_YHXX(str_where);
			return tb;
		}
		public DataTable Get_YHXX()
		{
			DataTable tb = obj_DB_YHGL.Get_YHXX();
			return tb;
		}
        public DataTable Get_SZ(string nsrsbm)
        {
            DataTable tb = obj_DB_YHGL.Get_SZ(nsrsbm);
            return tb;
        }
		public int YHXX_ADD(Model.T_ALROLIO_YHDL obj_yhxx)
		{
			int intResult = obj_DB_YHGL.YHXX_ADD(obj_yhxx);
			return intResult;
		}
		public int YHXX_UPDATE(Model.T_ALROLIO_YHDL obj_yhxx)
		{
			int intResult = obj_DB_YHGL.YHXX_UPDATE(obj_yhxx);
			return intResult;
		}
		public int YHXX_DELETE(string yhmc)
		{
			int intResult = obj_DB_YHGL.YHXX_DELETE(yhmc);
			return intResult;
		}
	}
}
