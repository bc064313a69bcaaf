/*
 * Wraps a DB_XMBB object so that forms can read, add, update, delete and search T_ALROLIO_XMBB
 * records. Reads return DataSets, and writes return the data layer's bool result. No method checks
 * the model or catches exceptions, so failures reach the caller.
 */
using SQLDAL.XTSZ;
using Model;
using System.Data;

namespace ValraVik.BL.XTSZ
{
    public class BL_XMBB
    {
         /// <summary>
         /// Created with each BL_XMBB and used by every method.
         /// </summary>
         DB_XMBB  obj_DB_XMBB = new DB_XMBB();
             
        #region  读取数据
        /// <summary>
        ///  读取数据
        /// </summary>
        /// <returns></returns>
        public DataSet  Readate()
        {
            DataSet ds = new DataSet();
            // The unfiltered Find call returns all the data the data layer gives for this table.
            ds = obj_DB_XMBB.Find();
            return ds;
        }
        #endregion

        #region Alrolio_xmbb_add
        public bool Alrolio_xmbb_add(T_ALROLIO_XMBB  mode)
        {
            // The bool result from the data layer is returned as is. Callers use it to tell
            // whether the insert succeeded.
            var r=obj_DB_XMBB.Alrolio_xmbb_add(mode);
            return r;
        }
        #endregion

        #region Alrolio_xmbb_Update
        public bool Alrolio_xmbb_Update(T_ALROLIO_XMBB mode)
        {
            var r = obj_DB_XMBB.Alrolio_xmbb_Update(mode);
            return r;
        }
        #endregion

        #region Alrolio_xmbb_Dlete
        /// <summary>
        /// Alrolio_xmbb_Dlete 删除
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool Alrolio_xmbb_Dlete(T_ALROLIO_XMBB mode)
        {
            var r = obj_DB_XMBB.Alrolio_xmbb_Dlete(mode);
            return r;
        }
        #endregion

        #region Find
        /// <summary>
        /// Find 查询
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public DataSet Find(T_ALROLIO_XMBB mode)
        {
            DataSet ds = new DataSet();
            // Unlike Readate, this search is filtered by the fields of mode through
            // Alrolio_xmbb_sel.
            ds = obj_DB_XMBB.Alrolio_xmbb_sel(mode);
            return ds;
        }
        #endregion


    }
}
