using System.Data;
using System.Web;
using DevComponents.DotNetBar;//gridsuper
using SQLDAL.CYRORIA;
using System.Data.Odbc;
namespace FormControl.BL.CYRORIA
{
    /// <summary>
    /// With no access modifier this class is visible only inside its assembly, and each instance
    /// owns its own DB_ZBCX.
    /// </summary>
    class BL_ZBCX
    {
        DB_ZBCX obj_DB_ZBCX = new DB_ZBCX();

        /// <summary>
        /// 获取 指标查询 指标分类列表
        /// </summary>
        /// <param name="str_where"></param>
        /// <returns></returns>
        public DataTable Get_ZBCX(string str_where)
        {

            // The filter text goes to the data layer as given; nothing here checks it.
            DataTable dataTable = obj_DB_ZBCX.Get_ZBCX(str_where);

            return dataTable;
        }

        /// <summary>
        /// 删除指标
        /// </summary>
        /// <param name="jsrq">计算指标的时间</param>
        /// <param name="zbid">指标ID 已存在的  ID:不存在</param>
        /// <param name="falxmc">对应的方案类型 账户类型</param>
        /// <param name="flag">前台调用 为True 后台调用 为False</param>
        /// <returns></returns>
        public int deleZBFA(string jsrq, int zbid, string falxmc, bool flag, string nsrsbm)
        {
            // All arguments, including flag, and the int result pass through unchanged, so their
            // meaning rests with the data layer.
            return obj_DB_ZBCX.deleZBFA(jsrq, zbid, falxmc, flag, nsrsbm);
        }
        /// <summary>
        /// 添加指标
        /// </summary>
        /// <param name="falxmc">账户类型 ”all“ "0" "1" "double"</param>
        /// <returns></returns>
        public int addZB(int zbid, string zbmc, double zbz, string ksrq, string jsrq, int zb_type, string falxmc, string nsrsbm)
        {
            return obj_DB_ZBCX.addZB(zbid, zbmc, zbz, ksrq, jsrq, zb_type, falxmc, nsrsbm);
        }

        /// <summary>
        /// 返回 指标值
        /// </summary>
        /// <param name="ysdm">预算单位</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <param name="falxmc">账户类型</param>
        /// <returns></returns>
        public DataTable Get_zbz(string ysdm, string ksrq, string jsrq, string falxmc, string nsrsbm)
        {
            // Dates stay strings and are not parsed here, so their format must be what the data
            // layer expects.
            return obj_DB_ZBCX.Get_zbz(ysdm, ksrq, jsrq, nsrsbm);
        }
    }
}
