/*
 * Forwards ZDXX queries, edits and deletes to a DB_ZDXX object, and also fetches the ZDB table for
 * a code, a taxpayer and a date range. Every method is a one-line pass-through, so any validation,
 * SQL building and error handling happen only in the data layer.
 */
using System.Data;
using SQLDAL.CSSZ;
using Model;

namespace ValraVik.BL.CSSZ
{
    /// <summary>
    /// 说明：指定业务层类。
    /// </summary>
    public class BL_ZDXX
    {
        /// <summary>
        /// Each BL_ZDXX gets its own data-layer instance when it is constructed.
        /// </summary>
        DB_ZDXX obj_DB_ZDXX = new DB_ZDXX();

        #region 获取指定数据
        /// <summary>
        /// 获取指定数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ZDXX(string str_where)
        {
            DataTable dt = obj_DB_ZDXX.Get_ZDXX(str_where);
            return dt;
        }
        #endregion

        #region 新增或修改或删除指定
        /// <summary>
        /// 新增或修改或删除指定
        /// </summary>
        /// <param name="obj_zdxx">指定类</param>
        /// <param name="flag">操作标志</param>
        /// <returns></returns>
        public int ZDXX_ADD(T_ALROLIO_ZDB obj_zdxx,int flag)
        {
            // Despite the ADD name, this calls ZDXX_BJXX, so the same entry point serves every
            // operation that flag selects.
            return obj_DB_ZDXX.ZDXX_BJXX(obj_zdxx,flag);
        }
        #endregion

        #region 删除指定
        /// <summary>
        /// 删除指定
        /// </summary>
        /// <param name="zdid"></param>
        /// <returns></returns>
        public int ZDXX_DELETE(int zdid )
        {
            // Deletes by the numeric zdid key alone and returns the data layer's int result
            // unchanged.
            return obj_DB_ZDXX.ZDXX_DELETE(zdid);
        }
        #endregion

        #region 获取目标违例数据
        /// <summary>
        /// 获取目标违例数据
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ZDB(string ysdm, string nsrsbm, string ksrq, string jsrq)
        {
            // ysdm, nsrsbm and the ksrq–jsrq dates pass through as plain strings, and no format or
            // range check is made at this layer.
            DataTable dt = obj_DB_ZDXX.Get_ZDB(ysdm, nsrsbm, ksrq, jsrq);
            return dt;
        }
        #endregion

    }
}
