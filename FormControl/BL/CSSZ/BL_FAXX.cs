/*
 * Business-logic layer for plan data that hands every call to one DB_FAXX data-access object held
 * in a field. Each method passes its arguments through in the same order and returns the data
 * layer's result as received, whether a DataTable, an int, a string or a bool. Nothing here
 * validates input, catches errors or changes results, so filtering, flag handling and error
 * behaviour all come from DB_FAXX. Several methods are renamed on the way: FAXX_ADD calls
 * FAXX_BJXX, FAXX_ADD_GL calls FAXX_BJXX_GL and BZZXX_ADD calls BZZXX_BJXX.
 */
using System.Data;
using Model;
using SQLDAL.CSSZ;
using Common;

namespace FormControl.BL.CSSZ
{
    /// <summary>
    /// 方案信息管理业务逻辑类
    /// </summary>
    internal class BL_FAXX
    {
        /// <summary>
        /// Created when a BL_FAXX is constructed; every method of that instance goes through this
        /// one data-access object.
        /// </summary>
        DB_FAXX obj_DB_FAXX = new DB_FAXX();
        #region FALX
        /// <summary>
        /// 获取方案类型表的指定信息。
        /// </summary>
        /// <param name="str_where">方案类型表指定条件。</param>
        /// <returns></returns>
        public DataTable Get_FALX(string str_where)
        {
            // The condition string reaches the data layer unchanged, and the table is returned as
            // received, with no filtering here.
            DataTable dt_result = obj_DB_FAXX.Get_FALX(str_where);
            return dt_result;
        }
        /// <summary>
        /// 方案类型表的编辑操作
        /// </summary>
        /// <param name="falx">方案类型表主键</param>
        /// <param name="falxmc">方案类型表的名称</param>
        /// <param name="flag">0新增，1修改，2删除</param>
        /// <returns></returns>
        public int FALX_BJXX(string falx, string falxmc, int flag)
        {
            // The flag is not checked against 0, 1 or 2 here, so any value reaches FALX_BJXX as
            // given and the int it returns passes straight to the caller.
            return obj_DB_FAXX.FALX_BJXX(falx, falxmc, flag);
        }

        #endregion
        #region FAZL
        /// <summary>
        /// 获取方案种类表的指定信息。
        /// </summary>
        /// <param name="str_where">方案种类表指定条件。</param>
        /// <returns></returns>
        public DataTable Get_FAZL(string str_where)
        {
            DataTable dt_result = obj_DB_FAXX.Get_FAZL(str_where);
            return dt_result;
        }
        /// <summary>
        ///  方案种类的编辑操作
        /// </summary>
        /// <param name="fazldm">方案种类表主键</param>
        /// <param name="fazlmc">方案种类表的名称</param>
        /// <param name="flag">0新增，1修改，2删除</param>
        /// <returns></returns>
        public int FAZL_BJXX(string fazldm, string fazlmc, int flag)
        {
            // Same pass-through as FALX_BJXX: the flag goes on unchecked and the data layer's int
            // comes back unchanged.
            return obj_DB_FAXX.FAZL_BJXX(fazldm, fazlmc, flag);
        }
        #endregion
        #region FAXX
        /// <summary>
        ///  方案信息查询
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_FAXX(string str_where)
        {
            DataTable dt_result = obj_DB_FAXX.Get_FAXX(str_where);
            return dt_result;
        }
        /// <summary>
        /// 查询方案及方案种类，并且判断该方案是否在申报IDL中使用如果用则不能更改方案种类
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Nsrsbm"></param>
        /// <returns></returns>
        public DataTable GET_FA_ALL(string type, string Nsrsbm)
        {
            // Whether a plan's kind may still be changed is decided in GET_FA_ALL; this method
            // only passes type and Nsrsbm along.
            return obj_DB_FAXX.GET_FA_ALL(type, Nsrsbm);
        }
        /// <summary>
        /// 判断策略组织向导是否填报该申报表
        /// </summary>
        /// <param name="nsrsbm"></param>
        /// <param name="ssqz"></param>
        /// <returns></returns>
        public bool SBHD(string nsrsbm, string ssqz, string type)
        {
            // The type argument, not described above, is forwarded with nsrsbm and ssqz in that
            // order, and the data layer's bool is returned directly.
            return obj_DB_FAXX.SBHD(nsrsbm, ssqz, type);
        }
        #endregion
        #region FA
        public int FAXX_ADD(T_ALROLIO_FA obj_faxx, int flag)
        {
            // The flag goes unchanged to FAXX_BJXX, so what this call does is decided by that
            // method, not by this one's name.
            return obj_DB_FAXX.FAXX_BJXX(obj_faxx, flag);
        }
        public int FAXX_ADD_GL(int id, int Z_idl)
        {
            // Forwards id and Z_idl in that order to FAXX_BJXX_GL.
            return obj_DB_FAXX.FAXX_BJXX_GL(id, Z_idl);
        }
        public int FAXX_DELETEGL(int faid)
        {
            // This call and FAXX_DELETE are separate; nothing here runs them together, so the
            // caller chooses whether to call both and in which order.
            return obj_DB_FAXX.FAXX_DELETEGL(faid);
        }
        public int FAXX_DELETE(int faid)
        {
            return obj_DB_FAXX.FAXX_DELETE(faid);
        }
        #endregion
        #region FA_FAZ
        /// <summary>
        /// 查询方案的字段信息
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_BZZXX(string str_where)
        {
            DataTable dt_result = obj_DB_FAXX.Get_BZZXX(str_where);
            return dt_result;
        }
        /// <summary>
        /// 编辑一条方案字段信息
        /// </summary>
        /// <param name="obj_bzzxx"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int BZZXX_ADD(T_ALROLIO_FA_FAZ obj_bzzxx, int flag)
        {
            // The flag is passed unchanged to BZZXX_BJXX, as in FAXX_ADD.
            return obj_DB_FAXX.BZZXX_BJXX(obj_bzzxx, flag);
        }
        public int BZZXX_DELETE(int zid)
        {
            return obj_DB_FAXX.BZZXX_DELETE(zid);
        }
        #endregion
        #region 方案模板设计
        /// <summary>
        /// 根据方案ID获取该方案对应的申报表ID
        /// </summary>
        /// <param name="str_gs"></param>
        /// <param name="faid"></param>
        /// <returns></returns>
        public DataTable Get_ExecuteCount(string str_gs, int faid)
        {
            // Arguments keep the order str_gs, then faid.
            return obj_DB_FAXX.Get_ExecuteCount(str_gs, faid);
        }
        /// <summary>
        /// 获取税率(No)
        /// </summary>
        /// <param name="faid"></param>
        /// <returns></returns>
        public string Get_BZMRZ(int faid, string gmjhydm)
        {
            // Returns the data layer's string as received; empty or missing results are left to
            // the caller.
            return obj_DB_FAXX.Get_BZMRZ(faid, gmjhydm);
        }
        public DataTable GetDetail(string zjid)
        {
            return obj_DB_FAXX.GetDetail(zjid);
        }
        /// <summary>
        /// 审核通过也可以修改方案
        /// </summary>
        /// <param name="faid"></param>
        /// <param name="bj"></param>
        /// <returns></returns>
        public int UpdateZFBJ(int faid, int bj)
        {
            // The bj value goes on as given, with no check on faid or bj here.
            return obj_DB_FAXX.UpdateZFBJ(faid, bj);
        }

        public DataTable Get_FA(string str_where)
        {
            return obj_DB_FAXX.Get_FA(str_where);
        }
        /// <summary>
        ///  超过结束日期，则需要提示结束日期
        /// </summary>
        /// <returns></returns>
        public string Get_MaxSSRQ()
        {
            // Takes no arguments; comparing the returned string with an end date is left to the
            // caller.
            return obj_DB_FAXX.Get_MaxSSRQ();
        }
        public DataTable Get_FA_FAZL(string str_where)
        {
            return obj_DB_FAXX.Get_FA_FAZL(str_where);
        }
        public DataTable Get_ZJJG_FAID(string str_where)
        {
            return obj_DB_FAXX.Get_ZJJG_FAID(str_where);
        }
        #endregion

    }
}
