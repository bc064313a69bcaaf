/*
 * Passes ZSXM queries and edits straight to a DB_ZSXM object without validating or changing any
 * value.
 */
using System.Data;
using SQLDAL.CSSZ;

namespace ValraVik.BL.CSSZ
{
    /// <summary>
    /// 说明：税种业务层类。
    /// </summary>
    public class BL_ZSXM
    {
        /// <summary>
        /// Each BL_ZSXM owns one data-layer instance, created with it.
        /// </summary>
        DB_ZSXM obj_DB_ZSXM = new DB_ZSXM();

        #region 获取税种目录数据
        /// <summary>
        /// 获取税种目录数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ZSXM(string str_where)
        {
            DataTable dt = obj_DB_ZSXM.Get_ZSXM(str_where);
            return dt;
        }
        #endregion

        #region 新增或修改或删除标准相
        /// <summary>
        /// 新增或修改或删除标准相
        /// </summary>
        /// <param name="flag">操作标志</param>
        /// <returns></returns>
        public int ZSXM_BJXX(string zsxmdm, string zsxmmc, int zfbj, int flag)
        {
            // The four arguments go through unchanged, and flag selects the operation inside the
            // data layer.
            return obj_DB_ZSXM.ZSXM_BJXX(zsxmdm, zsxmmc, zfbj, flag);
        }
        #endregion
    }
}
