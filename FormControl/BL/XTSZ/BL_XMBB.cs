/*
 * Passes project-editing requests to a DB_XMBB object and hands back its DataSet or bool
 * unchanged. Reading all rows, adding, updating, deleting and searching each call exactly one
 * DB_XMBB method, and that object is the only state the class keeps.
 */
using System.Data;
using SQLDAL.XTSZ ;
using Model ;

namespace FormControl.BL.XTSZ
{
    public  class BL_XMBB
    {


        #region 项目编辑界面
        /// <summary>
        /// Created along with each BL_XMBB and shared by all five methods.
        /// </summary>
        DB_XMBB obj_DB_XMBB = new DB_XMBB();
        /// <summary>
        /// 显示出数据库里面的数据
        /// </summary>
        /// <returns></returns>
        public DataSet Readate()
        {
            DataSet ds = new DataSet();
            // The empty DataSet made just above is replaced here, so the caller gets whatever Find
            // returns.
            ds = obj_DB_XMBB.Find();
            return ds;
        }
        /// <summary>
        /// 添加项目编辑
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool Alrolio_xmbb_add(T_ALROLIO_XMBB mode)
        {
            // The bool comes straight from DB_XMBB, which decides what true and false mean.
            bool error = obj_DB_XMBB.Alrolio_xmbb_add(mode);
            return error;
        }
        /// <summary>
        /// 修改项目编辑
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool Alrolio_xmbb_Update(T_ALROLIO_XMBB mode)
        {

            bool error = obj_DB_XMBB.Alrolio_xmbb_Update(mode);
            return error;
        }
        /// <summary>
        /// 删除项目编辑
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool Alrolio_xmbb_Dlete(T_ALROLIO_XMBB mode)
        {

            bool error = obj_DB_XMBB.Alrolio_xmbb_Dlete(mode);
            return error;
        }
        /// <summary>
        /// 根据项目名称和项目编号信息查询项目编号信息
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public DataSet Find(T_ALROLIO_XMBB mode)
        {
            DataSet ds = new DataSet();
            // The search uses the fields set on mode, and the earlier empty DataSet is again
            // replaced.
            ds = obj_DB_XMBB.Alrolio_xmbb_sel(mode);
            return ds;
        }
        #endregion
    }
}
