/*
 * Passes GMJJHY queries and edits straight to a DB_GMJJHY data-layer object, adding no checks or
 * transformations of its own.
 */
using System.Data;
using SQLDAL.CSSZ;

namespace ValraVik.BL.CSSZ
{
    /// <summary>
    /// 说明：国民经济行业业务层类。
    /// </summary>
    public class BL_GMJJHY
    {
        /// <summary>
        /// Created with each BL_GMJJHY, so every instance has its own data-layer object.
        /// </summary>
        DB_GMJJHY obj_DB_GMJJHY = new DB_GMJJHY();

        #region 获取国民经济行业数据
        /// <summary>
        /// 获取国民经济行业目录数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_GMJJHY(string str_where)
        {
            DataTable dt = obj_DB_GMJJHY.Get_GMJJHY(str_where);
            return dt;
        }
        #endregion

        #region 新增或修改或删除标准相
        /// <summary>
        /// 新增或修改或删除标准相
        /// </summary>
        /// <param name="flag">操作标志</param>
        /// <returns></returns>
        public int GMJJHY_BJXX(string gmjjhydm, string gmjjhymc, int zfbj, int flag)
        {
            // Every argument is forwarded unchanged, and the int result comes straight from the
            // data layer; flag chooses the operation there, not here.
            return obj_DB_GMJJHY.GMJJHY_BJXX(gmjjhydm, gmjjhymc, zfbj, flag);
        }
        #endregion
    }
}
