/*
 * Reads ZBCX indicator rows, stores new indicator values and fetches indicator values for a period
 * through one DB_ZBCX object. Each method is a direct delegation, so results and failures come
 * unchanged from the data layer.
 */
using System;
using System.Data;
using Model;
using SQLDAL.CYRORIA;

namespace ValraVik.BL.CYRORIA
{
    public class BL_ZBCX
    {
        /// <summary>
        /// Created once per BL_ZBCX and shared by all three methods.
        /// </summary>
        DB_ZBCX obj_DB_ZBCX = new DB_ZBCX();

        #region 获取指标设置数据
        /// <summary>
        /// 获取指标信息
        /// </summary>
        /// <returns></returns>
       public DataTable Get_ZBCX(string str_where)
       {
           DataTable returntable = obj_DB_ZBCX.Get_ZBCX(str_where);
           return returntable;
       }
        #endregion

       #region 添加到指标设置中
        /// <summary>
        /// 添加到指标设置中
        /// </summary>
        /// <returns></returns>
       public int addZB(int zbid, string zbmc, Double zbz, string ksrq, string jsrq, int zb_type,string falxmc,string nsrsbm)
       {
           // All eight values, including the zb_type code and the two date strings, are passed
           // through in the same order, and the data layer's int is returned.
           return obj_DB_ZBCX.addZB(zbid, zbmc, zbz, ksrq, jsrq, zb_type,falxmc,nsrsbm);
       }
       #endregion

       #region 获取指标值
       /// <summary>
       /// 获取指标值
       /// </summary>
       /// <returns></returns>
       public DataTable Get_zbz(string ysdm,string ksrq,string jsrq,string falxmc,string nsrsbm)
       {
           // Returns the data layer's table directly, with no local filtering of the rows.
           return obj_DB_ZBCX.Get_zbz(ysdm, ksrq, jsrq, nsrsbm);
       }
       #endregion
    }
}
