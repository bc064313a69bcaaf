using System.Data;
using SQLDAL;
using Model;
using SQLDAL.XTSZ;

namespace FormControl.BL.YHGL
{
	/// <summary>
    /// 用户信息
	/// </summary>
	public class BL_YHXX
    {
        /// <summary>
        /// Each BL_YHXX builds its own DB_YHGL, so instances share no data-access state.
        /// </summary>
        private DB_YHGL obj_DB_YHGL = new DB_YHGL();
		public BL_YHXX()
		{	     
		}

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_YHXX(string str_where)
        {
            DataTable dt_yhxx = obj_DB_YHGL.Get_YHXX(str_where);
            return dt_yhxx;
        }

        /// <summary>
        /// 添加用户信息
        /// </summary>
        /// <param name="obj_yhxx"></param>
        /// <returns></returns>
        public int YHXX_ADD(T_ALROLIO_YHDL obj_yhxx)
        {
            // The int from the data layer is returned unchanged, and this layer neither checks nor
            // translates it.
            int flag = obj_DB_YHGL.YHXX_ADD(obj_yhxx);
            return flag;
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="obj_yhxx"></param>
        /// <returns></returns>
        public int YHXX_UPDATE(T_ALROLIO_YHDL obj_yhxx)
        {
            int flag = obj_DB_YHGL.YHXX_UPDATE(obj_yhxx);
            return flag;
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="yhmc"></param>
        /// <returns></returns>
        public int YHXX_DELETE(string yhmc)
        {
            // Deletion is keyed by yhmc alone, which is passed straight through.
            int flag = obj_DB_YHGL.YHXX_DELETE(yhmc);
            return flag;
        }
	}
}
