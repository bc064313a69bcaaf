/*
 * Sits between the callers and three data-access objects, turning records into delete-then-insert
 * operations and turning taxpayer ids, periods and codes into SQL filter fragments. Values are put
 * inside quotes after SqlStr doubles their apostrophes, and comma lists go through SqlInList. Most
 * Add methods read the taxpayer id and period from the first record, look for existing rows with
 * that filter, delete them if any exist, then insert the new set. Wrapped methods report failure
 * as 0 rather than throwing. Read methods pass filters through or derive year and quarter-start
 * values from yyyyMM period strings, and a few methods return fixed in-memory tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SQLDAL.SJDR;
using SQLDAL.QYXX;
using Model;
using SQLDAL;

namespace EvnoVik.BL
{
    /// <summary>
    /// Holds no state of its own beyond the three data-access objects, so separate instances do not
    /// share anything created here.
    /// </summary>
    public class BL_SJDR
    {
        /// <summary>
        /// Used for user, taxpayer and code-table writes in the basic-information region.
        /// </summary>
        DL_JCSJ obj_DL_JCSJ = new DL_JCSJ();
        /// <summary>
        /// Serves nearly every declaration, statement and report method; most filters built below
        /// are passed to it.
        /// </summary>
        DL_SBSJ obj_DL_SBSJ = new DL_SBSJ();
        /// <summary>
        /// Only the industry and exemption-type lookups go through this object.
        /// </summary>
        DB_QYXX obj_DB_QYXX = new DB_QYXX();

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlStr(string value)
        {
            // Null is returned as null. Otherwise each apostrophe is doubled, so O'Neil becomes
            // O''Neil and stays one value inside the surrounding '...' literal.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 逗号分隔的值列表转为SQL字符串常量列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static string SqlInList(string list)
        {
            // Null and empty input come back unchanged, with no quotes added.
            if (string.IsNullOrEmpty(list))
            {
                return list;
            }
            // Each comma-separated item is trimmed and wrapped in quotes, so "a, b" becomes
            // 'a','b' with no space after the comma.
            return string.Join(",", list.Split(',').Select(item =>
            {
                string v = item.Trim();
                // An item that is already quoted, such as 'x', has its outer quotes stripped and
                // any doubled apostrophes undone first. SqlStr then escapes it again, so both x
                // and 'x' end up as 'x'. The length check stops a lone apostrophe from being
                // treated as both its opening and its closing quote.
                if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'')
                {
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                }
                return "'" + SqlStr(v) + "'";
            }));
        }
        /// <summary>
        /// Builds the list of imported declaration types entirely in memory, with no database
        /// access. The rows are numbered 1 to 7, all have status 已导入, and their period columns are
        /// fixed literals.
        /// </summary>
        public DataTable GetSB()
        {
            // Column names here decide the field names callers bind to. GetQJ and GetHD use the
            // same five names, so one grid layout can show any of the three tables.
            string[] str_col = new string[] { "xh", "mc", "zt", "SSQS", "SSQZ" };
            DataTable obj_tb = BL_Common.createtabel(str_col);
            string[] str_row1 = new string[] { "1", "增值税申报表", "已导入", "2010-12", "2010-12" };
            string[] str_row2 = new string[] { "2", "营业税申报表", "已导入", "2010-12", "2010-12" };
            string[] str_row3 = new string[] { "3", "资产负债表", "已导入", "2010-12", "2010-12" };
            string[] str_row4 = new string[] { "4", "利润表", "已导入", "2010-12", "2010-12" };
            string[] str_row5 = new string[] { "5", "企业所得税季度表", "已导入", "2010-10", "2010-12" };
            string[] str_row6 = new string[] { "6", "出口退税表", "已导入", "2010-12", "2010-12" };
            string[] str_row7 = new string[] { "7", "消费税申报表","已导入", "2010-12", "2010-12" };
            // Rows are added in array order, which is also the xh order 1 to 7.
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row1));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row2));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row3));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row4));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row5));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row6));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row7));
            return obj_tb;
        }
        /// <summary>
        /// Same five-column shape as GetSB, with a single fixed row.
        /// </summary>
        public DataTable GetQJ()
        {
            string[] str_col = new string[] { "xh", "mc", "zt", "SSQS", "SSQZ" };
            string[] str_row1 = new string[] { "1", "企业所得税汇缴清算表", "已导入", "2010-12", "2010-12" };
            DataTable obj_tb = BL_Common.createtabel(str_col);
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row1));
            return obj_tb;
        }
        /// <summary>
        /// Same shape again with one fixed row, and no lookup of real taxpayer data.
        /// </summary>
        public DataTable GetHD()
        {
            string[] str_col = new string[] { "xh", "mc", "zt", "SSQS", "SSQZ" };
            string[] str_row1 = new string[] { "1", "纳税人基本信息表", "已导入", "2010-12", "2010-12" };
            DataTable obj_tb = BL_Common.createtabel(str_col);
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row1));
            return obj_tb;
        }
        /// <summary>
        /// Static, unlike the other fixed tables, so it can be called without an instance. It uses
        /// four columns, with ssrq in place of the SSQS/SSQZ pair. Of its eleven rows, xh 1 to 8
        /// carry status 异常 and xh 9 to 11 carry 正常.
        /// </summary>
        public static DataTable GetJCJG()
        {
            string[] str_col = new string[] { "xh", "mc", "zt", "ssrq" };
            string[] str_row1 = new string[] { "1", "增值税负担率异常", "异常", "2010-12-13" };
            string[] str_row2 = new string[] { "2", "存货和期末留抵税额差异", "异常", "2010-12-13" };
            string[] str_row3 = new string[] { "3", "营业税整体税负率", "异常", "2010-12-13" };
            string[] str_row4 = new string[] { "4", "销售收入利润变动率", "异常", "2010-12-13" };
            string[] str_row5 = new string[] { "5", "应付款占主营业务成本比率", "异常", "2010-12-13" };
            string[] str_row6 = new string[] { "6", "存货和报表差异", "异常", "2010-12-13" };
            string[] str_row7 = new string[] { "7", "票与款差额", "异常", "2010-12-13" };
            string[] str_row8 = new string[] { "8", "增值税应税收入变动率", "异常", "2010-12-13" };
            string[] str_row9 = new string[] { "9", "管理费用变动率", "正常", "2010-12-13" };
            string[] str_row10 = new string[] { "10", "销售（营业）收入变动率", "正常", "2010-12-13" };
            string[] str_row11 = new string[] { "11", "成本费用率", "正常", "2010-12-13" };
            DataTable obj_tb = BL_Common.createtabel(str_col);
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row1));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row2));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row3));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row4));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row5));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row6));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row7));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row8));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row9));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row10));
            obj_tb.Rows.Add(BL_Common.createrow(obj_tb, str_row11));
            return obj_tb;
        }
        /// <summary>
        /// 添加个人所得税申报
        /// </summary>
        /// <param name="obj_grsds"></param>
        /// <returns></returns>
        public int ADD_QYSDS(T_SB_GRSDS_MX[] obj_grsds)
        {
            // Replaces every row of one taxpayer and period with the array contents. The filter
            // comes from element 0 alone, so every element is assumed to share its NSRSBM, SSQS
            // and SSQZ. An empty array fails at index 0 and the method returns 0.
            try
            {
                // The fragment starts with " and ", the convention most filters here follow, so
                // the data layer can append it to its own condition.
                string where = " and nsrsbm ='" + SqlStr(obj_grsds[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_grsds[0].SSQS) + "' and ssqz ='" + SqlStr(obj_grsds[0].SSQZ) + "' ";
                // The read before the delete means Delete_GRSDS only runs when matching rows
                // exist.
                if (obj_DL_SBSJ.Get_GRSDS(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_GRSDS(where);
                }
                for (int i = 0; i < obj_grsds.Length; i++)
                {
                    // Stops at the first element the data layer reports as 0. The delete and any
                    // earlier inserts are not rolled back here, so a partial set can remain.
                    if (obj_DL_SBSJ.Add_GRSDS_SB(obj_grsds[i]) == 0)
                    {
                        return 0;
                    }
                }
                // Returned only after every element was inserted with a nonzero result.
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        #region  基础信息
        /// <summary>
        /// 更新当前登录用户信息
        /// </summary>
        /// <param name="obj_user">用户信息</param>
        /// <returns></returns>
        public int updateUser(T_ALROLIO_YHDL obj_user)
        {
            // A thin wrapper whose only addition is turning any exception into 0. The same shape
            // is used by Add_NSRXX, Update_NSRXX, Add_ZSPM, Add_JYXM and the single-item Add_SZDZ.
            try
            {
                return obj_DL_JCSJ.updateUser(obj_user);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加纳税人信息
        /// </summary>
        /// <returns></returns>
        public int Add_NSRXX(T_ALROLIO_NSRXX obj_nsrxx)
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
        /// <summary>
        /// 更新纳税人信息
        /// </summary>
        /// <returns></returns>
        public int Update_NSRXX(T_ALROLIO_NSRXX obj_nsrxx, string nsrsbm)
        {
            try
            {
                // nsrsbm is passed unchanged and separately from the record, so the data layer
                // decides which row is updated.
                return obj_DL_JCSJ.Update_NSRXX(obj_nsrxx, nsrsbm);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获得纳税人当前信息
        /// </summary>
        /// <returns></returns>
        public DataTable Get_NSRXX()
        {
            // Unlike the Add methods, there is no try/catch, so data-layer exceptions reach the
            // caller.
            return obj_DL_JCSJ.Get_NSRXX();
        }
        
        public DataTable Get_NSRXX(string nsrsbm)
        {
            // Narrows the same query to one taxpayer, with its id quote-escaped.
            return obj_DL_JCSJ.Get_NSRXX(" and nsrsbm ='" + SqlStr(nsrsbm) + "'");
        }
        /// <summary>
        /// 添加征收品目表
        /// </summary>
        /// <param name="obj_zspm"></param>
        /// <returns></returns>
        public int Add_ZSPM(T_ALROLIO_DM_ZSPM obj_zspm)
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
        public DataTable Get_ZSPM()
        {
            // Called with no filter text, so whatever the data layer selects without extra
            // conditions is returned.
            return obj_DL_JCSJ.Get_ZSPM("");
        }
        /// <summary>
        /// 添加经营项目
        /// </summary>
        /// <param name="obj_jypm"></param>
        /// <returns></returns>
        public int Add_JYXM(T_ALROLIO_DM_JYXM obj_jypm)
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
        public DataTable Get_JYXM()
        {
            // Same pattern as Get_ZSPM, for the business-item code table.
            return obj_DL_JCSJ.Get_JYXM("");
        }
        public int Add_SZDZ(T_ALROLIO_DJ_SZDZ obj_szdz)
        {
            try
            {
                return obj_DL_JCSJ.Add_SZDZ(obj_szdz);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// The existing rows are removed with a raw statement through SqlHelper, not through
        /// obj_DL_JCSJ. That delete covers every row for the taxpayer, with no period condition.
        /// </summary>
        public int Add_SZDZ(SortedList<string, T_ALROLIO_DJ_SZDZ> obj_szdz)
        {
            try
            {
                // The delete is keyed on the first entry's taxpayer. An empty list throws, and the
                // method returns 0.
                string ql = " delete from T_ALROLIO_DJ_SZDZ where nsrsbm ='" + SqlStr(obj_szdz[obj_szdz.Keys[0]].NSRSBM) + "'";
                SqlHelper.ExecuteSql(ql);
                for (int i = 0; i < obj_szdz.Count; i++)
                {
                    string key = obj_szdz.Keys[i];
                    // Entries are inserted in SortedList key order, and each insert's return value
                    // is ignored. The method returns 1 as long as nothing throws.
                    obj_DL_JCSJ.Add_SZDZ(obj_szdz[key]);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same flow as the SortedList overload of Add_SZDZ, for T_ALROLIO_DJ_SZPM. An empty list
        /// throws at Keys[0], so the method returns 0 and nothing is deleted.
        /// </summary>
        public int Add_SZPM(SortedList<string, T_ALROLIO_DJ_SZPM> obj_szdz)
        {
            try
            {
                string ql = " delete from T_ALROLIO_DJ_SZPM where nsrsbm ='" + SqlStr(obj_szdz[obj_szdz.Keys[0]].NSRSBM) + "'";
                SqlHelper.ExecuteSql(ql);
                for (int i = 0; i < obj_szdz.Count; i++)
                {
                    string key = obj_szdz.Keys[i];
                    obj_DL_JCSJ.Add_SZPM(obj_szdz[key]);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region 分析指标
        /// <summary>
        /// 添加分析指标
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="nsrsbm"></param>
        /// <param name="ssrq"></param>
        /// <returns></returns>
        public int Add_FSZ(string name, decimal value, string nsrsbm, string ssrq)
        {
            // Works as an upsert keyed on taxpayer and SSRQ. If any row matches, column name is
            // updated to value; otherwise a new row is inserted. For example, a second call with
            // the same nsrsbm and ssrq but a different name changes that column on the existing
            // row.
            try
            {
                string where = " and NSRSBM ='" + SqlStr(nsrsbm) + "' and SSRQ ='" + SqlStr(ssrq) + "'";
                if (obj_DL_SBSJ.Get_FSZ(where).Rows.Count > 0)
                {
                    // Update_FSZ gets the filter rather than nsrsbm and ssrq, so its scope is
                    // every row the filter matches.
                    return obj_DL_SBSJ.Update_FSZ(name, value, where);
                }
                else
                {
                    return obj_DL_SBSJ.Add_FSZ(name, value, nsrsbm, ssrq);
                }
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region 导入营业税系列大类
        /// <summary>
        /// 导入行业类型
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable Get_GMJJHY(string where)
        {
            // The where text is handed over unchanged, so callers must supply their own leading "
            // and " and their own quoting.
            return obj_DB_QYXX.Get_GMJJHY(where);
        }

        #endregion

        #region 增值税申报
        /// <summary>
        /// 减免税类型项目获取
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable Get_ZZS_NSLX(string where)
        {
            // Pass-through like Get_GMJJHY, with caller-built filter text.
            return obj_DB_QYXX.Get_ZZS_NSLX(where);
        }
        /// <summary>
        /// 查询字段代码
        /// </summary>
        /// <param name="xlmc"></param>
        /// <returns></returns>
        public DataTable Get_BMDM(string xlmc)
        {
            // For xlmc "ZZS, QYSDS" the filter becomes " and xlmc in ( 'ZZS','QYSDS')". Null or
            // empty xlmc leaves the parentheses with nothing between them.
            string ql = " and xlmc in ( " + SqlInList(xlmc) + ")";
            return obj_DL_SBSJ.Get_BMDM(ql);
        }
        /// <summary>
        /// 增值税主表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS(SortedList<int, T_ALROLIO_ZZS_ZB_C> obj_zzs, List<T_ALROLIO_SB_ZZS_FB2> lst_fb2, List<T_ALROLIO_SB_ZZS_FB3> lst_fb3, List<T_ALROLIO_SB_ZZS_FB1> lst_fb1)
        {
            // An empty obj_zzs skips everything, including the three attachment lists, and still
            // returns 1.
            try
            {
                if (obj_zzs.Count > 0)
                {
                    // SortedList keeps its keys ordered, so Keys[0] is the smallest key. That
                    // record supplies the taxpayer and period for the whole declaration.
                    int sys1 = obj_zzs.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(obj_zzs[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(obj_zzs[sys1].SSQS) + "' and ssqz ='" + SqlStr(obj_zzs[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZZS_ZB(where).Rows.Count > 0)
                    {
                        // Deletes the attachment rows of the same period with the main-table rows.
                        obj_DL_SBSJ.Delete_ZZS_ZB(where);
                    }
                    // Inserts run in the order main table, FB2, FB3, FB1. Their return values are
                    // ignored, so only an exception turns the result into 0.
                    obj_DL_SBSJ.Add_ZZS_ZB(obj_zzs);
                    obj_DL_SBSJ.Add_ZZS_FB2(lst_fb2);
                    obj_DL_SBSJ.Add_ZZS_FB3(lst_fb3);
                    obj_DL_SBSJ.Add_ZZS_FB1(lst_fb1);
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Add_ZZS(List<T_ALROLIO_ZZS_ZB_C> obj_zzs)
        {
            // Main-table-only variant: the same replace step, but records are written with
            // Add_ZZS_ZB_1 and no attachment lists are involved.
            try
            {
                if (obj_zzs.Count > 0)
                {
                    // A List is indexed by position here, so element 0 rather than the smallest
                    // key defines the filter.
                    string where = " and nsrsbm ='" + SqlStr(obj_zzs[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_zzs[0].SSQS) + "' and ssqz ='" + SqlStr(obj_zzs[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZZS_ZB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_ZZS_ZB(where);
                    }
                    obj_DL_SBSJ.Add_ZZS_ZB_1(obj_zzs);
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 增值税主表_新格式
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_NEW(List<T_ALROLIO_ZZS_ZB_C> obj_zzs, List<T_ALROLIO_SB_ZZS_SG_FB1> lst_fb1, List<T_ALROLIO_SB_ZZS_FB2> lst_fb2, List<T_ALROLIO_SB_ZZS_FB3> lst_fb3)
        {
            // Same flow as the List overload of Add_ZZS, plus attachments. FB1 data comes as
            // T_ALROLIO_SB_ZZS_SG_FB1 and is written last through Add_ZZS_SG_FB1.
            try
            {
                if (obj_zzs.Count > 0)
                {
                    string where = " and nsrsbm ='" + SqlStr(obj_zzs[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_zzs[0].SSQS) + "' and ssqz ='" + SqlStr(obj_zzs[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZZS_ZB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_ZZS_ZB(where);
                    }
                    obj_DL_SBSJ.Add_ZZS_ZB_1(obj_zzs);
                    obj_DL_SBSJ.Add_ZZS_FB2(lst_fb2);
                    obj_DL_SBSJ.Add_ZZS_FB3(lst_fb3);

                    // Runs after FB2 and FB3, so if this insert throws, the main table and the
                    // other two attachments are already written and the method returns 0.
                    obj_DL_SBSJ.Add_ZZS_SG_FB1(lst_fb1);
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加增值税预缴税额计算表（仅限于营业税改征的企业）
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_YYS_CZZS(List<T_ALROLIO_YYS_CZZS_C> obj_yys_czzs)
        {
            // Has no Count guard: an empty list throws at index 0 and returns 0. On success, the
            // data layer's return value is passed back as is.
            try
            {
                string where = " and nsrsbm ='" + SqlStr(obj_yys_czzs[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_yys_czzs[0].SSQS) + "' and ssqz ='" + SqlStr(obj_yys_czzs[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_YYS_CZZS(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_YYS_CZZS(where);
                }
                return obj_DL_SBSJ.Add_YYS_CZZS(obj_yys_czzs);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加增值税一般纳税人差额申报基础信息采集表（仅限于营业税改增值税一般纳税人）
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_YBNSRBC(List<T_ALROLIO_ZZSYBNSRC> obj_data)
        {
            try
            {
                // Same replace pattern as Add_YYS_CZZS, against the YBNSRBC table, with the data
                // layer's result returned directly.
                string where = " and nsrsbm ='" + SqlStr(obj_data[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_data[0].SSQS) + "' and ssqz ='" + SqlStr(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_ZZS_YBNSRBC(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_ZZS_YBNSRBC(where);
                }
                return obj_DL_SBSJ.Add_ZZS_YBNSRBC(obj_data);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Add_ZZS_XGM(T_ALROLIO_SB_ZZS_XGM_ZB[] obj_zb)
        {
            // Array variant that inserts one row per call. As in ADD_QYSDS, it stops at the first
            // 0 result and keeps whatever was already written.
            try
            {
                string where = " and nsrsbm ='" + SqlStr(obj_zb[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_zb[0].SSQS) + "' and ssqz ='" + SqlStr(obj_zb[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_XGM_ZB(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_XGM_ZB(where);
                }
                for (int i = 0; i < obj_zb.Length; i++)
                {
                    if (obj_DL_SBSJ.Add_ZZS_XGM_ZB(obj_zb[i]) == 0)
                    {
                        return 0;
                    }
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
        #region 所得税季度预缴
        /// <summary>
        /// 添加企业所得税主表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_QYSDS_A(List<T_ALROLIO_SB_QYSDS_A> obj_data)
        {
            // Replaces the taxpayer's rows for the period, then chooses the insert routine by
            // comparing the period start as a number.
            try
            {
                string where = " and nsrsbm ='" + SqlStr(obj_data[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_data[0].SSQS) + "' and ssqz ='" + SqlStr(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_QYSDS_A(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_QYSDS_A(where);
                }
                // The -1 is always overwritten by one of the branches below.
                int iRet = -1;
                // SSQS must be all digits in yyyyMM form. A value that does not parse, for example
                // one containing a hyphen, throws FormatException and the method returns 0. Values
                // above 201112 use Add_QYSDS_2012_A; 201112 itself and smaller values use
                // Add_QYSDS_A.
                if (Convert.ToInt32(obj_data[0].SSQS) > 201112)
                {
                    iRet = obj_DL_SBSJ.Add_QYSDS_2012_A(obj_data);
                }
                else
                {
                    iRet = obj_DL_SBSJ.Add_QYSDS_A(obj_data); ;
                }
                return iRet;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// No try/catch, so exceptions propagate. The filter has no ssqz condition, so it removes
        /// every row for the taxpayer whose period starts at ssqs, whatever the period end.
        /// </summary>
        public int Delete_QYSDS_A(string nsrsbm, string ssqs)
        {
             string where = " and nsrsbm = '" + SqlStr(nsrsbm) + "' and ssqs = '" + SqlStr(ssqs) + "'";
             return obj_DL_SBSJ.Delete_QYSDS_A(where);
        }
        /// <summary>
        /// 添加企业所得税季度
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_QYSDS_B(T_ALROLIO_SB_QYSDS_B[] obj_data)
        {
            try
            {
                // Same replace and insert-each flow as Add_ZZS_XGM, for the quarterly B table.
                string where = " and nsrsbm ='" + SqlStr(obj_data[0].NSRSBM) + "' and ssqs ='" + SqlStr(obj_data[0].SSQS) + "' and ssqz ='" + SqlStr(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_QYSDS_B(where).Rows.Count > 0)
                {
                    obj_DL_SBSJ.Delete_QYSDS_B(where);
                }
                for (int i = 0; i < obj_data.Length; i++)
                {
                    // A 0 from any element ends the loop with 0, and later elements are not
                    // attempted.
                    if (obj_DL_SBSJ.Add_QYSDS_B(obj_data[i]) == 0)
                    {
                        return 0;
                    }
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
        #region 准则辅助获取数据
        /// <summary>
        /// 添加损益表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_LRB(SortedList<int, T_ALROLIO_T_SB_HSQJ_LRB> obj_lrb)
        {
            // The duplicate check uses only taxpayer and period start, not SSQZ. Add_hj_lrb runs
            // even for an empty list, so its own return value decides the result.
            try
            {
                if (obj_lrb.Count > 0)
                {
                    int sys = obj_lrb.Keys[0];
                    // Matching on SSQS alone means a new upload replaces earlier statements that
                    // start in the same period, even if their end periods differ.
                    string where = " and nsrsbm ='" + SqlStr(obj_lrb[sys].NSRSBM) + "' and ssqs ='" + SqlStr(obj_lrb[sys].SSQS) + "'";
                    if (obj_DL_SBSJ.Get_LRB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_LRB(where);
                    }
                }
                return obj_DL_SBSJ.Add_hj_lrb(obj_lrb);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加现金流量表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_XJLLB(SortedList<int, T_ALROLIO_T_SB_HSQJ_XJLLB> obj_xjllb)
        {
            try
            {
                // Same flow as Add_LRB, for the cash-flow statement tables.
                if (obj_xjllb.Count > 0)
                {
                    int sys = obj_xjllb.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(obj_xjllb[sys].NSRSBM) + "' and ssqs ='" + SqlStr(obj_xjllb[sys].SSQS) + "'";
                    if (obj_DL_SBSJ.Get_XJLLB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_XJLLB(where);
                    }
                }
                return obj_DL_SBSJ.Add_hj_xjllb(obj_xjllb);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加资产负债表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZFZB(SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB> obj_zzfzb, SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB> obj_zzfzb2)
        {
            // Both lists are written against the filter from the first list only. If obj_zzfzb is
            // empty, neither list is inserted and 0 is returned.
            try
            {
                int iRet = 0;
                if (obj_zzfzb.Count > 0)
                {
                    int sys = obj_zzfzb.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(obj_zzfzb[sys].NSRSBM) + "' and ssqs ='" + SqlStr(obj_zzfzb[sys].SSQS) + "'";
                    if (obj_DL_SBSJ.Get_ZZFZB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_ZZFZB(where);
                    }
                    // The result is the sum of two data-layer returns. For example, if each call
                    // returns 1, the result is 2, so callers cannot read it as a simple 1-or-0
                    // flag.
                    iRet += obj_DL_SBSJ.Add_hj_zcfzb(obj_zzfzb);
                    iRet += obj_DL_SBSJ.Add_hj_zcfzb(obj_zzfzb2);
                }
                return iRet;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
        #region 从税局获取
        /// <summary>
        /// 获得申报数据
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public DataTable Get_HD_DATA(string nsrsbh)
        {
            // Filters on one quote-escaped taxpayer id; the data layer decides which tables are
            // read.
            string where = " and nsrsbm ='" + SqlStr(nsrsbh) + "'";
            return obj_DL_SBSJ.Get_HD_DATA( where);
        }
        /// <summary>
        /// 加载纳税人信息
        /// </summary>
        /// <param name="str_where">where条件</param>
        /// <returns></returns>
        public DataTable Get_nsrxx(string str_where)
        {
            // str_where goes through unchanged, so it needs its own quoting and leading " and ".
            return obj_DL_SBSJ.Get_nsrxx(str_where);
        }
        /// <summary>
        /// 删除所有纳税人信息
        /// </summary>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <returns></returns>
        public int DeleNsrxx(string nsrsbm)
        {
            // nsrsbm is passed as given, without SqlStr, so any quoting is left to the data layer.
            return obj_DL_SBSJ.DeleNsrxx(nsrsbm);
        }

        /// <summary>
        /// 获得申报数据
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="ssqs"></param>
        /// <returns></returns>
        public DataTable Get_SB_DATA(string nsrsbh, string ssqs)
        {
            // nsrsbh may hold several comma-separated ids, and all four filters below use the same
            // in-list. ssqs must be at least six characters in yyyyMM form, or the Substring calls
            // throw.
            string nsrsbmList = SqlInList(nsrsbh);
            //当前月份
            string where1 = " and n.nsrsbm in (" + nsrsbmList + ") and ssqs ='" + SqlStr(ssqs) + "' ";
            //本年1-当前月度
            string where2 = " and n.nsrsbm in (" + nsrsbmList + ")  and substring(ssqs from 1 for 4) ='" + SqlStr(ssqs.Substring(0, 4)) + "' ";
            //最近一期
            string where3 = "and n.nsrsbm in (" + nsrsbmList + ")  and substring(ssqs from 1 for 6)='" + SqlStr(ssqs) + "'";
            string where4 = "";
            // Maps the month to the first month of its quarter. For example, "05" gives "04", so
            // ssqs "YYYY05" later yields "YYYY04".
            switch (ssqs.Substring(4, 2))
            {
                case "01":
                case "02":
                case "03": where4 = "01";
                    break;
                case "04":
                case "05":
                case "06": where4 = "04";
                    break;
                case "07":
                case "08":
                case "09": where4 = "07";
                    break;
                case "10":
                case "11":
                case "12": where4 = "10";
                    break;
                // A month outside 01 to 12 leaves where4 empty, so where5 compares SSQS with the
                // four-character year alone.
                default:
                    break;
            }
            string where5 = "and n.nsrsbm in (" + nsrsbmList + ")  and ssqs='" + SqlStr(ssqs.Substring(0, 4)) + where4 + "'";

            // where5 is passed third and where3 fourth. The data layer's parameters depend on this
            // position, not on the variable numbering.
            return obj_DL_SBSJ.Get_SB_DATA(where1, where2, where5, where3);
        }
        /// <summary>
        /// Computes the first and last month of the quarter containing ssqs and hands both to the
        /// data layer with the name and id unchanged. For example, month "08" gives ssqs_start
        /// "YYYY07" and ssqs_end "YYYY09". A month outside 01 to 12 leaves both empty.
        /// </summary>
        public DataTable Get_SB_DATA_null(string nsrsbm, string nsrmc, string ssqs)
        {
            //本季度第一个月
            string ssqs_start = "";
            //本季度最后个月
            string ssqs_end = "";
            switch (ssqs.Substring(4, 2))
            {
                case "01":
                case "02":
                case "03": ssqs_start = ssqs.Substring(0, 4) + "01";
                    ssqs_end = ssqs.Substring(0, 4) + "03";
                    break;
                case "04":
                case "05":
                case "06": ssqs_start = ssqs.Substring(0, 4) + "04";
                    ssqs_end = ssqs.Substring(0, 4) + "06";
                    break;
                case "07":
                case "08":
                case "09": ssqs_start = ssqs.Substring(0, 4) + "07";
                    ssqs_end = ssqs.Substring(0, 4) + "09";
                    break;
                case "10":
                case "11":
                case "12": ssqs_start = ssqs.Substring(0, 4) + "10";
                    ssqs_end = ssqs.Substring(0, 4) + "12";
                    break;
                default:
                    break;
            }
            return obj_DL_SBSJ.Get_SB_DATA_null(nsrsbm, nsrmc, ssqs, ssqs_start, ssqs_end);
        }

        /// <summary>
        /// 获得企业所得税汇总纳税明细表
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public DataTable Get_QJ_DATA(string nsrsbh)
        {
            // One taxpayer only; Get_QJ_DATA_ZL and Get_QJ_DATA_ZL_single narrow the same query by
            // year.
            string where = " and nsrsbm ='" + SqlStr(nsrsbh) + "'";
            return obj_DL_SBSJ.Get_QJ_DATA(where);
        }

        /// <summary>
        /// 查询代码信息表代码数量
        /// </summary>
        /// <returns>字典条目数</returns>
        public int Get_DM_SZDZ_CNT()
        {
            // The whole SZDZ code table is loaded just to count its rows, so the cost grows with
            // the table size.
            DataTable obj_Tb = obj_DL_SBSJ.Get_DM_SZDZ();
            return obj_Tb.Rows.Count;
        }

        /// <summary>
        /// 增值税匹配企业所得税子类
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="ssqs"></param>
        /// <returns></returns>
        public DataTable Get_QJ_DATA_ZL(string nsrsbh, string ssqs)
        {
            // SqlInList supplies the quotes here, so "nsrsbm =" is followed by a quoted literal.
            // For a single id "A1" the fragment reads " and nsrsbm ='A1' and SUBSTRING(...". The
            // difference from Get_QJ_DATA_ZL_single is that the id is trimmed and may already be
            // quoted.
            string where = " and nsrsbm =" + SqlInList(nsrsbh) + " and "
                 + " SUBSTRING( ssqs  from 1 for 4) ='" + SqlStr(ssqs.Substring(0, 4)) + "' ";

            return obj_DL_SBSJ.Get_QJ_DATA(where);
        }
        /// <summary>
        /// 增值税匹配企业所得税季度
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="ssqs"></param>
        /// <returns></returns>
        public DataTable Get_QJ_DATA_ZL_single(string nsrsbh, string ssqs)
        {
            // Matches every row for the taxpayer whose SSQS starts with the same four-character
            // year as ssqs.
            string where = " and nsrsbm ='" + SqlStr(nsrsbh) + "' and"
                 + " SUBSTRING(  ssqs from 1 for 4) ='" + SqlStr(ssqs.Substring(0, 4)) + "' ";
            return obj_DL_SBSJ.Get_QJ_DATA(where);
        }
        /// <summary>
        /// 获得移送表
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="ssqs"></param>
        /// <param name="ssqz"></param>
        /// <returns></returns>
        public DataTable Get_YSB(string nsrsbh, string ssqs, string ssqz)
        {
            // Period range from ssqs to ssqz inclusive. This works as string comparison because
            // yyyyMM values of equal length sort in the same order as the periods.
            string where1 = " and nsrsbm ='" + SqlStr(nsrsbh) + "' and ssqs >='" + SqlStr(ssqs) + "' and ssqs <='" + SqlStr(ssqz) + "' ";

            // The previous year comes from the first four characters of
            // Common.Data_Disposal.ADD_Year(ssqs, -1). ssqz plays no part in this filter.
            string where2 = " and nsrsbm  ='" + SqlStr(nsrsbh) + "' and substring(ssqs from 1 for 4) ='" + SqlStr(Common.Data_Disposal.ADD_Year(ssqs,-1).Substring(0, 4)) + "' ";

            string where3 = "";
            // Same month-to-quarter-start mapping as Get_SB_DATA; an unmatched month leaves where3
            // empty.
            switch (ssqs.Substring(4, 2))
            {
                case "01":
                case "02":
                case "03": where3 = "01";
                    break;
                case "04":
                case "05":
                case "06": where3 = "04";
                    break;
                case "07":
                case "08":
                case "09": where3 = "07";
                    break;
                case "10":
                case "11":
                case "12": where3 = "10";
                    break;
                default:
                    break;
            }
            string where4 = "and nsrsbm  ='" + SqlStr(nsrsbh) + "'  and ssqs='" + SqlStr(ssqs.Substring(0, 4)) + where3 + "'";
            // Only three filters go to the data layer: the range, the previous year and the
            // quarter start.
            return obj_DL_SBSJ.Get_YSB(where1, where2, where4);
        }
        /// <summary>
        /// 查询报表代码
        /// </summary>
        /// <param name="xlmc"></param>
        /// <returns></returns>
        public DataTable Get_CWBB_DM(string xlmc)
        {
            // xlmc is passed unchanged, unlike Get_BMDM, which builds a quoted in-list.
            return obj_DL_SBSJ.Get_CWBB_DM(xlmc);
        }
        /// <summary>
        /// 查询财务报表合成数据
        /// </summary>
        /// <param name="bblx"></param>
        /// <param name="bb_bh"></param>
        /// <param name="ssqs"></param>
        /// <param name="nsrsbm"></param>
        /// <returns></returns>
        public DataTable Get_CWBB_HC(string bblx, string bb_bh, string ssqs, string nsrsbm)
        {
            DataTable dt = new DataTable();
            // Only the exact string "0" selects the balance-sheet query. Any other value,
            // including null, goes to the profit-statement query. The DataTable created above is
            // always replaced.
            if (bblx == "0")//资产负债表
            {
                dt = obj_DL_SBSJ.Get_CWBB_HC_ZCFZB( bb_bh,  nsrsbm,  ssqs,  bblx);
            }
            else
            {
                dt = obj_DL_SBSJ.Get_CWBB_HC_LRB(bb_bh, nsrsbm, ssqs, bblx);
            }
            return dt;
        }
        /// <summary>
        /// 查询财务报表合成配置数据
        /// </summary>
        /// <returns></returns>
        public int Get_cwbb_hc_p()
        {
            // Returns the data layer's integer unchanged; nothing here interprets it.
            return obj_DL_SBSJ.Get_cwbb_hc_p();
        }
        public DataTable Get_CWBB_LRB_Bnlj(string nsrsbm, string ssqs, string hc)
        {
            // All three values go to the data layer as given, with no escaping at this level.
            return obj_DL_SBSJ.Get_CWBB_LRB_Bnlj(nsrsbm, ssqs, hc);
        }
        /// <summary>
        /// 根据编辑合成的报表编号查询明细
        /// </summary>
        /// <param name="bb_bh"></param>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_zcfzb(string bb_bh)
        {
            // Exact match on one report number, quote-escaped.
            string where = " and bb_bh ='" + SqlStr(bb_bh) + "' ";

            return obj_DL_SBSJ.Get_cwbb_hc_zcfzb(where);
        }
        /// <summary>
        /// 查询利润表
        /// </summary>
        /// <param name="bb_bh"></param>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_lrb(string bb_bh)
        {
            // Same exact bb_bh filter as Get_cwbb_hc_zcfzb(string), sent to the profit-statement
            // query.
            string where = " and bb_bh ='" + SqlStr(bb_bh) + "' ";

            return obj_DL_SBSJ.Get_cwbb_hc_lrb(where);
        }
        /// <summary>
        /// 查询会计报表利润表
        /// </summary>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_lrb()
        {
            // The LIKE pattern '%2' keeps report numbers ending in the character 2. This
            // parameterless overload differs from the bb_bh overload only in how it filters.
            string where = " and bb_bh like  '%2' ";

            return obj_DL_SBSJ.Get_cwbb_hc_kjbb(where);
        }
        /// <summary>
        /// 查询会计报表资产负债表
        /// </summary>
        /// <returns></returns>
        public DataTable Get_cwbb_hc_zcfzb()
        {
            // The same kjbb query as the previous method, with the pattern changed to numbers
            // ending in 1.
            string where = " and bb_bh like  '%1' ";

            return obj_DL_SBSJ.Get_cwbb_hc_kjbb(where);
        }
        #endregion
        #region 企业所得税年度申报
        /// <summary>
        /// A表主表
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0101(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C> lst_mx)
        {
            // The smallest key's record sets the taxpayer, period start and period end. Matching
            // fb0101 rows are deleted before Add_fb0101 writes the list. An empty list skips the
            // delete, and the data layer's result for the empty insert is returned.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0101(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0101(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0101(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加fb0102
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0102(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C> lst_mx)
        {
            // Same pattern as Add_fb0101, using Get_fb0102, Delete_fb0102 and Add_fb0102.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0102(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0102(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0102(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加fb0103
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0103(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C> lst_mx)
        {
            // Same pattern for fb0103. Only rows matching all three period fields of the first
            // record are replaced.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0103(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0103(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0103(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加fb0201
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0201(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C> lst_mx)
        {
            // Same pattern for fb0201. Delete_Frm_qysdsndsb_a_zb with type 2 clears this table
            // without the SSQZ condition.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0201(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0201(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0201(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 添加fb0202
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0202(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C> lst_mx)
        {
            // Same pattern for fb0202, keyed on the record at the smallest key.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0202(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0202(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0202(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 添加fb0203
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb0203(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C> lst_mx)
        {
            // Same pattern for fb0203. Any exception, including one in the delete, returns 0.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb0203(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb0203(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb0203(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb03
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb03(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb03_C> lst_mx)
        {
            // Same pattern for fb03. The insert's return value is passed back unchanged.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb03(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb03(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb03(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb04
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb04(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb04_C> lst_mx)
        {
            // Same pattern for fb04.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb04(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb04(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb04(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb05
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb05(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb05_C> lst_mx)
        {
            // Same pattern for fb05.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb05(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb05(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb05(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb06
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb06(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb06_C> lst_mx)
        {
            // Same pattern for fb06.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb06(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb06(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb06(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb07
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb07(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb07_C> lst_mx)
        {
            // Same pattern for fb07.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb07(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb07(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb07(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb08
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb08(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb08_C> lst_mx)
        {
            // Same pattern for fb08.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb08(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb08(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb08(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加B表的fb09
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_fb09(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb09_C> lst_mx)
        {
            // Same pattern for fb09.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_fb09(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_fb09(where);
                    }
                }
                return obj_DL_SBSJ.Add_fb09(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 添加企业所得税纳税调整主表
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_zb(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_zb> lst_mx)
        {
            // Same pattern for the zb main table. Delete_Frm_qysdsndsb_a_zb with type 0 removes
            // these rows by taxpayer and SSQS only.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_zb(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_zb(where);
                    }
                }
                return obj_DL_SBSJ.Add_zb(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除qysdsndsb_a之前取数
        /// </summary>
        /// <param name="nsrsbm"></param>
        /// <param name="ssqs"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int Delete_Frm_qysdsndsb_a_zb(string nsrsbm, string ssqs, int type)
        {
            // type chooses the table: 0 is zb, 1 is fb0101 and 2 is fb0201. Any other value
            // returns 0 without touching the database. SSQZ is not part of the filter, so every
            // end period for that start is removed.
            string where = " and nsrsbm = '" + SqlStr(nsrsbm) + "' and ssqs = '" + SqlStr(ssqs) + "'";
            if (type == 0)
            {
                return obj_DL_SBSJ.Delete_zb(where); 
            }
            if (type == 1)
            {
                return obj_DL_SBSJ.Delete_fb0101(where);
            }
            if (type == 2)
            {
                return obj_DL_SBSJ.Delete_fb0201(where);
            }
            return 0;
        }
        #endregion

        #region 封装好的Add方法，供imdatabll调用
        //zzsbba
        public int Add_zzs_fb02(List<T_ALROLIO_SB_ZZS_FB2> lst_fb2)
        {
            // Replaces only the FB2 attachment for the period, unlike Add_ZZS, which rewrites the
            // main table too. Add_ZZS_FB2 runs even when the list is empty.
            try
            {
                if (lst_fb2.Count > 0)
                {
                    string where = " and nsrsbm ='" + SqlStr(lst_fb2[0].NSRSBM) + "' and ssqs ='" + SqlStr(lst_fb2[0].SSQS) + "' and ssqz ='" + SqlStr(lst_fb2[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_zzs_fb2(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_zzs_fb2(where);
                    }
                }
                return obj_DL_SBSJ.Add_ZZS_FB2(lst_fb2);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Add_zzs_fb03(List<T_ALROLIO_SB_ZZS_FB3> lst_fb3)
        {
            // The FB3 counterpart of Add_zzs_fb02, with the same delete-if-present step and the
            // same unconditional insert.
            try
            {
                if (lst_fb3.Count > 0)
                {
                    string where = " and nsrsbm ='" + SqlStr(lst_fb3[0].NSRSBM) + "' and ssqs ='" + SqlStr(lst_fb3[0].SSQS) + "' and ssqz ='" + SqlStr(lst_fb3[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_zzs_fb3(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_zzs_fb3(where);
                    }
                }
                return obj_DL_SBSJ.Add_ZZS_FB3(lst_fb3);

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 添加资产负债明细表
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_ZCFZB(SortedList<string, T_ALROLIO_ZCFZB_C> lst_mx)
        {
            // Keys are strings, so Keys[0] is the first key in SortedList order, not necessarily
            // the first record added. The replace filter includes SSQZ.
            try
            {
                if (lst_mx.Count > 0)
                {
                    string key = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[key].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[key].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[key].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZCFZB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_ZCFZB(where);
                    }
                }
                return obj_DL_SBSJ.Add_ZCFZB(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Unlike Add_ZCFZB, this has no try/catch, so exceptions reach the caller.
        /// </summary>
        public int Delete_ZCFZB(string nsrsbm, string ssqs)
        {
            string where = " and nsrsbm = '" + SqlStr(nsrsbm) + "' and ssqs = '" + SqlStr(ssqs) + "'";
            return obj_DL_SBSJ.Delete_ZCFZB(where);
        }
        /// <summary>
        /// 添加印花税
        /// </summary>
        /// <param name="lst_mx"></param>
        /// <returns></returns>
        public int Add_SYB(SortedList<int, T_ALROLIO_SYB_C> lst_mx)
        {
            // Same replace pattern for the stamp-duty table, with an int-keyed SortedList.
            try
            {
                if (lst_mx.Count > 0)
                {
                    int sys1 = lst_mx.Keys[0];
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[sys1].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[sys1].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[sys1].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_SYB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_SYB(where);
                    }
                }
                return obj_DL_SBSJ.Add_SYB(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// List version of Add_SYB: element 0 defines the filter and Add_SYB_1 does the insert.
        /// </summary>
        public int Add_SYB_1(List<T_ALROLIO_SYB_C> lst_mx)
        {
            try
            {
                if (lst_mx.Count > 0)
                {
                    string where = " and nsrsbm ='" + SqlStr(lst_mx[0].NSRSBM) + "' and ssqs ='" + SqlStr(lst_mx[0].SSQS) + "' and ssqz ='" + SqlStr(lst_mx[0].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_SYB(where).Rows.Count > 0)
                    {
                        obj_DL_SBSJ.Delete_SYB(where);
                    }
                }
                return obj_DL_SBSJ.Add_SYB_1(lst_mx);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes by taxpayer and SSQS only, so it covers more rows than the filter Add_SYB uses.
        /// Exceptions are not caught.
        /// </summary>
        public int Delete_SYB(string nsrsbm, string ssqs)
        {
            string where = " and nsrsbm = '" + SqlStr(nsrsbm) + "' and ssqs = '" + SqlStr(ssqs) + "'";
            return obj_DL_SBSJ.Delete_SYB(where);
        }
        #endregion

        #region 发票信息
        /// <summary>
        /// Appends with no duplicate check or delete, so importing the same invoices twice stores
        /// them twice unless the data layer prevents it.
        /// </summary>
        public int Add_FP(List<T_ALROLIO_FP> obj_data)
        {
            try
            {
                return obj_DL_SBSJ.Add_FP(obj_data);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// There is no try/catch, and the three inserts run in order, so a throw in a later call
        /// leaves the earlier lists written. The result is the sum of the three data-layer returns.
        /// </summary>
        public int Add_XH_FP(List<T_ALROLIO_XH_FP> lst_fp, List<T_ALROLIO_XH_FP_JQBH> lst_jqbh, List<T_ALROLIO_XH_FP_ZZS> lst_zzs)
        {
            int iRet = 0;
            iRet += obj_DL_SBSJ.Add_XH_FP(lst_fp);
            iRet += obj_DL_SBSJ.Add_XH_FP_JQBH(lst_jqbh);
            iRet += obj_DL_SBSJ.Add_XH_FP_ZZS(lst_zzs);
            return iRet;
        }

        #endregion
    }
}
