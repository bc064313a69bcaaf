using System.Data;
using SQLDAL.SJDR;

namespace EvnoVik.BL.SJDR
{
    /// <summary>
    /// 录入报表的行次：有申报数据时取申报数据，没有时取空白模板行
    /// </summary>
    public class BL_CSBB
    {
        DL_JCSJ obj_DL_JCSJ = new DL_JCSJ();
        DL_SBSJ obj_DL_SBSJ = new DL_SBSJ();

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 企业所得税月(季)度纳税申报表(A类)：所选月份所在的申报期
        /// </summary>
        public DataTable GetQYSDSA(string ssq, string nsrsbm)
        {
            DataTable dt = obj_DL_JCSJ.GetQYSDSA(" and NSRSBM='" + EscapeSql(nsrsbm) + "' and SSQS<='" + EscapeSql(ssq) + "' and SSQZ>='" + EscapeSql(ssq) + "'");
            return dt.Rows.Count > 0 ? dt : obj_DL_JCSJ.GetQYSDSA_temp();
        }

        /// <summary>
        /// 企业所得税年度纳税申报表(A类) 主表
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB(string ssqs, string nsrsbm)
        {
            DataTable dt = obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB(" and a.NSRSBM='" + EscapeSql(nsrsbm) + "' and a.SSQS='" + EscapeSql(ssqs) + "'");
            return dt.Rows.Count > 0 ? dt : obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB_temp();
        }

        /// <summary>
        /// 企业所得税年度纳税申报表(A类) 附表一(1)
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f101(string ssqs, string nsrsbm)
        {
            DataTable dt = obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB_f101(" and c.NSRSBM='" + EscapeSql(nsrsbm) + "' and c.SSQS='" + EscapeSql(ssqs) + "'");
            return dt.Rows.Count > 0 ? dt : obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB_f101_temp();
        }

        /// <summary>
        /// 企业所得税年度纳税申报表(A类) 附表二(1)
        /// </summary>
        public DataTable Get_CWBB_HC_QYSDSNDSBZB_f201(string ssqs, string nsrsbm)
        {
            DataTable dt = obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB_f201(" and c.NSRSBM='" + EscapeSql(nsrsbm) + "' and c.SSQS='" + EscapeSql(ssqs) + "'");
            return dt.Rows.Count > 0 ? dt : obj_DL_SBSJ.Get_CWBB_HC_QYSDSNDSBZB_f201_temp();
        }

        /// <summary>
        /// 增值税纳税申报表附列资料(表二)：所属期的申报数据，没有时为空白模板行(SSQS 为空)
        /// </summary>
        public DataTable Get_ZZS_HC_f02(string ssqs, string nsrsbm)
        {
            DataTable dt = obj_DL_SBSJ.Get_ZSS_HC_FB02(" and a.NSRSBM='" + EscapeSql(nsrsbm) + "' and a.SSQS='" + EscapeSql(ssqs) + "' ");
            if (dt.Rows.Count == 0)
            {
                dt = obj_DL_SBSJ.Get_ZSS_HC_FB02_temp();
                ssqs = "";
            }
            dt.Columns.Add("SSQS");
            foreach (DataRow dr in dt.Rows)
            {
                dr["SSQS"] = ssqs;
            }
            return dt;
        }
    }
}
