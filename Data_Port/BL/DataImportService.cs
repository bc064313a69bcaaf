/*
 * Passes taxpayer, reference-code and filed-return data between callers and two data-access
 * objects: one for reference data, one for return data. Most methods build a SQL filter fragment
 * from their string arguments and hand it to the matching data method. They quote single values
 * with EscapeSql and comma lists with ToSqlList. Write methods turn any exception into 0. The
 * batch imports first delete existing rows that match the first record's taxpayer code and period,
 * then insert each record in order, stopping with 0 at the first insert that returns 0. Period
 * lookups map a yyyyMM-style period to the first (and last) month of its quarter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Data_Port.SQLDAL;
using Data_Port.Model;

namespace Data_Port.BL
{
    public class DataImportService
    {
        /// <summary>
        /// Created with the service and kept for its lifetime; the user, taxpayer record, tax item,
        /// relief item, address, industry and VAT-type calls here all go through this instance.
        /// </summary>
        DL_JCSJ obj_DL_JCSJ = new DL_JCSJ();
        /// <summary>
        /// Used by every return and report call here: filings, balance sheet, income statement,
        /// reliefs, codes and financial-report queries.
        /// </summary>
        DL_SBSJ obj_DL_SBSJ = new DL_SBSJ();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. a'b becomes
        /// a''b. Null stays null, and C# concatenates null as empty, giving '' in the filter.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the body of an SQL IN list from comma-separated text, e.g. "a, 'b' ,c'd" becomes
        /// 'a','b','c''d'. Empty text gives one empty item, ''. Null returns null, which
        /// concatenates as nothing between the brackets.
        /// </summary>
        private static string ToSqlList(string values)
        {
            if (values == null) return null;
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // An item already wrapped in quotes is unwrapped and its doubled quotes collapsed
                // first, so it is not quoted twice: 'x''y' becomes x'y, then 'x''y' again.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                items[i] = "'" + EscapeSql(item) + "'";
            }
            return string.Join(",", items);
        }

        #region 更新用户信息
        /// <summary>
        /// This and the other write wrappers return 0 for any exception, so a 0 cannot tell a
        /// thrown error from a 0 returned by the data layer.
        /// </summary>
        public int updateUser(Model.T_ALROLIO_YHDL obj_user)
        {
            try
            {
               return obj_DL_JCSJ.updateUser(obj_user);
            }
            catch
            {
                return 0;
            }               
        }
        #endregion
        #region 纳税人信息
        public int Add_NSRXX(Model.T_ALROLIO_NSRXX obj_nsrxx)
        {
            try
            {
                return obj_DL_JCSJ.Add_NSRXX(obj_nsrxx);
            }
            catch
            {
                return 0;
            }
        }
        public int Update_NSRXX(Model.T_ALROLIO_NSRXX obj_nsrxx,string nsrsbm)
        {
            try
            {
                return obj_DL_JCSJ.Update_NSRXX(obj_nsrxx,nsrsbm);
            }
            catch
            {
                return 0;
            }
        }
        public DataTable Get_NSRXX()
        {
            return obj_DL_JCSJ.Get_NSRXX();
        }
        /// <summary>
        /// No try/catch here, so exceptions from the data layer reach the caller, unlike the write
        /// methods above.
        /// </summary>
        public DataTable Get_NSRXX(string nsrsbm)
        {
            return obj_DL_JCSJ.Get_NSRXX(" and nsrsbm ='" + EscapeSql(nsrsbm) + "'");
        }
        #endregion

        #region 税种品目
        /// <summary>
        /// 添加税种品目
        /// </summary>
        public int Add_ZSPM(Model.T_ALROLIO_DM_ZSPM obj_zspm)
        {
            try
            {
                return obj_DL_JCSJ.Add_ZSPM(obj_zspm);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取税种品目
        /// </summary>
        public DataTable Get_ZSPM()
        {
            return obj_DL_JCSJ.Get_ZSPM("");
        }
        #endregion
        #region 减免税项目
        /// <summary>
        /// 添加减免税项目
        /// </summary>
        public int Add_JYXM(Model.T_ALROLIO_DM_JYXM obj_jypm)
        {
            try
            {
                return obj_DL_JCSJ.Add_JYXM(obj_jypm);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取减免税项目
        /// </summary>
        public DataTable Get_JYXM()
        {
            return obj_DL_JCSJ.Get_JYXM("");
        }
        #endregion
        #region 申报地址
        /// <summary>
        /// 申报地址（单个）
        /// </summary>
        public int Add_SZDJ(Model.T_ALROLIO_DM_SZDZ obj_szdz)
        {
            try
            {
                return obj_DL_JCSJ.Add_SZDJ(obj_szdz);
            }
            catch 
            {
                return 0;
            }
        }
        /// <summary>
        /// 申报地址（众多）
        /// </summary>
        public int Add_SZDJ(System.Collections.Generic.SortedList<string, Model.T_ALROLIO_DM_SZDZ> obj_szdz)
        {
            try
            {
                // Walks entries in ascending key order. Each insert's return value is ignored, so
                // 1 only means no exception was thrown; an empty list also returns 1.
                for (int i = 0; i < obj_szdz.Count; i++)
                {
                    string key = obj_szdz.Keys[i];
                    obj_DL_JCSJ.Add_SZDJ(obj_szdz[key]);
                }
                return 1;
            }
            catch 
            {
                return 0;
            }
        }
        #endregion
        #region 附送资
        public int Add_FSZ(string name,decimal value,string nsrsbm,string ssrq)
        {
            try
            {
                // Upsert keyed on taxpayer code and SSRQ: if a row matches, Update_FSZ gets the
                // same filter; otherwise a new row is added.
                string str_where = " and NSRSBM ='" + EscapeSql(nsrsbm) + "' and SSRQ ='" + EscapeSql(ssrq) + "'";
                if (obj_DL_SBSJ.Get_FSZ(str_where).Rows.Count != 0)
                {
                    return obj_DL_SBSJ.Update_FSZ(name, value, str_where);
                }
                else
                {
                    return obj_DL_SBSJ.Add_FSZ(name, value,nsrsbm,ssrq);
                }
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region  国民经济行业、增值税纳税类型
        /// <summary>
        /// 获取国民经济行业
        /// </summary>
        public DataTable Get_GMJJHY(string where)
        {
            return obj_DL_JCSJ.Get_GMJJHY(where);
        }
        /// <summary>
        /// 获取增值税纳税类型
        /// </summary>
        public DataTable Get_ZZS_NSLX(string where)
        {
            return obj_DL_JCSJ.Get_ZZS_NSLX(where);
        }
        #endregion
        /// <summary>
        /// 获取申报信息代码
        /// </summary>
        public DataTable Get_BMDM(string xlmc)
        {
            // Example: "A,B" gives " and xlmc in ( 'A','B')".
            string str_where = " and xlmc in ( " + ToSqlList(xlmc) + ")";
            return obj_DL_SBSJ.Get_BMDM(str_where);
        }
        #region 增值税
        /// <summary>
        /// 增值税
        /// </summary>
        public int Add_ZZS(SortedList<int, T_ALROLIO_ZZS_ZB_C> obj_zzs)
        {
            try
            {
                // An empty list skips both delete and insert and still returns 1.
                if (obj_zzs.Count > 0)
                {
                    // Keys[0] is the smallest key. Only that entry's NSRSBM, SSQS and SSQZ decide
                    // which existing rows are removed before inserting.
                    int key = obj_zzs.Keys[0];
                    string str_where;
                    str_where = " and nsrsbm ='" + EscapeSql(obj_zzs[key].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_zzs[key].SSQS) + "' and ssqz ='" + EscapeSql(obj_zzs[key].SSQZ) + "' ";
                    // Deleting first lets a re-import of the same period replace it. If a later
                    // insert returns 0, the deletion and the inserts already made by this call
                    // stay as they are.
                    if (obj_DL_SBSJ.Get_ZZS_ZB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_ZZS_ZB(str_where);
                    for (int i = 0; i < obj_zzs.Count; i++)
                    {
                        int index = obj_zzs.Keys[i];
                        if (obj_DL_SBSJ.Add_ZZS_ZB(obj_zzs[index]) == 0) return 0;
                    }
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 增值税
        /// </summary>
        public int Add_ZZS(List<T_ALROLIO_ZZS_ZB_C> obj_zzs)
        {
            try
            {
                if (obj_zzs.Count > 0)
                {
                    // Same steps as the sorted-list overload, but records go in list order and the
                    // first list element sets the delete filter.
                    string str_where = " and nsrsbm ='" + EscapeSql(obj_zzs[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_zzs[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_zzs[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZZS_ZB(str_where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_ZZS_ZB(str_where);
                    }
                    for (int i = 0; i < obj_zzs.Count; i++)
                    {
                        if (obj_DL_SBSJ.Add_ZZS_ZB(obj_zzs[i]) == 0)
                        {
                            return 0;
                        }
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region 企业所得税
        public int Add_QYSDS_A(Model.EnterpriseIncomeTaxReturn[] obj_data)
        {
            try
            {
                // There is no count check. An empty or null array throws at obj_data[0], and the
                // catch returns 0.
                string str_where = " and nsrsbm ='" + EscapeSql(obj_data[0].TaxpayerId) + "' and ssqs ='" + EscapeSql(obj_data[0].TaxPeriodStart) + "' and ssqz ='" + EscapeSql(obj_data[0].TaxPeriodEnd) + "' ";
                if (obj_DL_SBSJ.Get_QYSDS_A(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_QYSDS_A(str_where);
                for (int i = 0; i < obj_data.Length; i++)
                {
                    if (obj_DL_SBSJ.Add_QYSDS_A(obj_data[i]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除企业所得税A
        /// </summary>
        public int Delete_QYSDS_A(string nsrsbm, string ssqs)
        {
            // The filter has no ssqz, so it removes every row with this start period whatever its
            // end period.
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_QYSDS_A(str_where);
        }
        #endregion
        #region 资产负债表
        /// <summary>
        /// 资产负债表
        /// </summary>
        public int Add_ZCFZB(SortedList<int, T_ALROLIO_ZCFZB_C> lst_mx)
        {
            try
            {
                // An empty list throws at Keys[0] and returns 0, unlike Add_ZZS, which returns 1
                // for an empty list.
                int index = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[index].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[index].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[index].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_ZCFZB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_ZCFZB(str_where);
                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int key = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_ZCFZB(lst_mx[key]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除资产负债表
        /// </summary>
        public int Delete_ZCFZB(string nsrsbm, string ssqs)
        {
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_ZCFZB(str_where);
        }
        #endregion
        #region 损益表
        /// <summary>
        /// 损益表
        /// </summary>
        public int Add_SYB(SortedList<int, T_ALROLIO_SYB_C> lst_mx)
        {
            try
            {
                int index = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[index].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[index].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[index].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_SYB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_SYB(str_where);
                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int key = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_SYB(lst_mx[key]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 损益表
        /// </summary>
        public int Add_SYB(List<T_ALROLIO_SYB_C> lst_mx)
        {
            try
            {
                // An empty list throws at lst_mx[0] and returns 0.
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[0].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[0].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_SYB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_SYB(str_where);
                for (int i = 0; i < lst_mx.Count; i++)
                {
                    if (obj_DL_SBSJ.Add_SYB(lst_mx[i]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除损益表
        /// </summary>
        public int Delete_SYB(string nsrsbm, string ssqs)
        {
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_SYB(str_where);
        }
        #endregion
        #region 划单
        public DataTable Get_HD_DATA(string nsrsbh)
        {
            string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'";
            return obj_DL_SBSJ.Get_HD_DATA(str_where);
        }
        #endregion

        #region 纳税人信息
        public DataTable Get_nsrxx(string str_where)
        {
            return obj_DL_SBSJ.Get_nsrxx(str_where);
        }
        public int DeleNsrxx(string nsrsbm)
        {
            return obj_DL_SBSJ.DeleNsrxx(nsrsbm);
        }
        public int DeleNsrxx_main(string nsrsbm)
        {
            return obj_DL_SBSJ.DeleNsrxx_main(nsrsbm);
        }
        #endregion
        #region 申报表
        public DataTable Get_SB_DATA(string nsrsbh, string ssqs)
        {
            string str_where,nsrxx,lsq;
            // The quoted list is built once and reused in all three filters.
            string ids = ToSqlList(nsrsbh);
            str_where = " and n.nsrsbm in ("+ids+") and ssqs ='" + EscapeSql(ssqs) + "' "; 
          // SQL substring is 1-based, so this matches every period in the same year as ssqs.
          nsrxx= " and n.nsrsbm in ("+ids+")  and substring(ssqs,1,4) ='" + EscapeSql(ssqs.Substring(0, 4))+"' ";
          string str_lsd = "";
          // Maps the month to the first month of its quarter. ssqs needs at least 6 characters or
          // Substring throws, and nothing here catches it.
          switch (ssqs.Substring(4, 2))
          {
              case "01":
              case "02":
              case "03":
                  str_lsd = "01";
                  break;
              case "04":
              case "05":
              case "06":
                  str_lsd = "04";
                  break;
              case "07":
              case "08":
              case "09":
                  str_lsd = "07";
                  break;
              case "10":
              case "11":
              case "12":
                  str_lsd = "10";
                  break;
              // Any other month text leaves str_lsd empty, so lsq compares ssqs with the
              // four-character year alone.
              default:
                  break;
          }
            // Example: ssqs "201805" gives month "05", str_lsd "04", and ssqs='201804'.
            lsq = "and n.nsrsbm in ("+ids+")  and ssqs='" + EscapeSql(ssqs.Substring(0, 4)) + str_lsd + "'";
            return obj_DL_SBSJ.Get_SB_DATA(str_where,nsrxx,lsq);
        }
        #endregion
        public DataTable Get_SB_DATA_null(string nsrsbm, string nsrmc, string ssqs)
        {
            string str_lsd = "",str_lsz="";
            // Example: "201811" gives str_lsd "201810" and str_lsz "201812". An unlisted month
            // leaves both empty.
            switch (ssqs.Substring(4, 2))
            {
                case "01":
                case "02":
                case "03":
                    str_lsd = ssqs.Substring(0,4) + "01";
                    str_lsz = ssqs.Substring(0, 4) + "03";
                    break;
                case "04":
                case "05":
                case "06":
                    str_lsd = ssqs.Substring(0, 4) + "04";
                    str_lsz = ssqs.Substring(0, 4) + "06";
                    break;
                case "07":
                case "08":
                case "09":
                    str_lsd = ssqs.Substring(0, 4) + "07";
                    str_lsz = ssqs.Substring(0, 4) + "09";
                    break;
                case "10":
                case "11":
                case "12":
                    str_lsd = ssqs.Substring(0, 4) + "10";
                    str_lsz = ssqs.Substring(0, 4) + "12";
                    break;
                default:
                    break;
            }
            return obj_DL_SBSJ.Get_SB_DATA_null(nsrsbm,nsrmc, ssqs, str_lsd, str_lsz);
        }
        #region 减免税备案
        /// <summary>
        /// 减免税备案
        /// </summary>
        public DataTable Get_QJ_DATA(string nsrsbh)
        {
            string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'";
            return obj_DL_SBSJ.Get_QJ_DATA(str_where);
        }
        public int Get_DM_SZDZ_CNT()
        {
            // Loads the whole table only to count its rows.
            DataTable dt = obj_DL_SBSJ.Get_DM_SZDZ();
            return dt.Rows.Count;
        }
        public DataTable Get_QJ_DATA_ZL(string nsrsbh, string ssqs)
        {
            // Matches every listed code and any period in the same year as ssqs.
            string str_where = " and nsrsbm in (" + ToSqlList(nsrsbh) + ") and SUBSTRING(ssqs, 1, 4) ='" + EscapeSql(ssqs.Substring(0, 4)) + "' ";
            return obj_DL_SBSJ.Get_QJ_DATA(str_where);
        }
        public DataTable Get_QJ_DATA_ZL_single(string nsrsbh, string ssqs)
        {
            // Matches when the first four characters of the database function S_ADD_MONTHS(ssqs,
            // 12) equal the year of the given ssqs.
            string str_where = string.Concat(new string[] { " and nsrsbm ='", EscapeSql(nsrsbh), "' and SUBSTRING(dbo.S_ADD_MONTHS(ssqs, 12), 1, 4) ='", EscapeSql(ssqs.Substring(0, 4)), "' " });
            return obj_DL_SBSJ.Get_QJ_DATA(str_where);
        }
        public DataTable Get_YSB(string nsrsbh, string ssqs, string ssqz)
        {
            // An inclusive range on ssqs only, compared as strings; for equal-length digit strings
            // this follows numeric order.
            string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "' and ssqs >='" + EscapeSql(ssqs) + "' and ssqs <='" + EscapeSql(ssqz) + "' ";
            return obj_DL_SBSJ.Get_YSB(str_where);
        }
        #endregion
        #region 财务报表
        /// <summary>
        /// 获取财务报表代码（资产负债表、利润表）
        /// </summary>
        public DataTable Get_CWBB_DM(string xlmc)
        {
            return obj_DL_SBSJ.Get_CWBB_DM(xlmc);
        }
        /// <summary>
        /// 获取财务报表会初值
        /// </summary>
        public DataTable Get_CWBB_HC(string bblx, string bb_bh, string ssqs,string nsrsbm)
        {
            DataTable dt = new DataTable();
            // Only "0" selects the ZCFZB query. Any other value, including null, selects the LRB
            // query, and bblx is passed on to both. The empty DataTable created above is always
            // replaced.
            if (bblx == "0")
                dt = obj_DL_SBSJ.Get_CWBB_HC_ZCFZB(bb_bh, nsrsbm, ssqs,bblx);
            else
                dt = obj_DL_SBSJ.Get_CWBB_HC_LRB(bb_bh, nsrsbm,ssqs,bblx);
            return dt;
        }
        /// <summary>
        /// 获取会初值报表数量
        /// </summary>
        public int Get_cwbb_hc_p()
        {
            return obj_DL_SBSJ.Get_cwbb_hc_p();
        }
        /// <summary>
        /// 获取利润表累计
        /// </summary>
        public DataTable Get_CWBB_LRB_Bnlj(string nsrsbm,string ssqs,string hc)
        {
            return obj_DL_SBSJ.Get_CWBB_LRB_Bnlj(nsrsbm,ssqs,hc);
        }
        #endregion
    }
}
