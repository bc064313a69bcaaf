/*
 * Sits between callers and the data-layer objects DL_JCSJ, DL_SBSJ and DB_QYXX. It builds SQL
 * filter text from caller values, chooses between insert, update, replace and delete, and in most
 * write methods turns an exception into a 0 return. Batch imports all follow one order: build a
 * filter from one item's NSRSBM, SSQS and SSQZ, delete matching rows if a lookup finds any, then
 * insert each item in turn, stopping at the first insert that returns 0. String values put inside
 * quoted SQL literals go through EscapeSql or ToSqlInList first. A few methods return fixed
 * in-memory tables without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Model;
using SQLDAL.SJDR;
using SQLDAL.QYXX;
using Common;

namespace EvnoVik.BL.SJDR
{
    public class BL_SJDR
    {
        /// <summary>
        /// Each instance creates its own data-layer objects when it is constructed. All instance
        /// methods below share them; the static GetJCJG uses none of them.
        /// </summary>
        DL_JCSJ obj_DL_JCSJ = new DL_JCSJ();
        DL_SBSJ obj_DL_SBSJ = new DL_SBSJ();
        SQLDAL.QYXX.DB_QYXX obj_DB_QYXX = new DB_QYXX();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. Null comes back as null, and string concatenation then inserts
        /// nothing for it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated string into a quoted SQL IN list. Each item is trimmed. If an
        /// item is already wrapped in single quotes, one pair is removed and doubled quotes inside
        /// are undone, so they are not escaped twice. Trace: "a, 'b''c'" gives 'a', then b'c
        /// re-escaped as 'b''c', joined as 'a','b''c'. An empty string yields '' as a single item;
        /// null returns null.
        /// </summary>
        private static string ToSqlInList(string values)
        {
            if (values == null) return null;
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // The length check keeps a lone quote character from counting as both the opening
                // and the closing quote.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                items[i] = "'" + EscapeSql(item) + "'";
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// Returns a fixed table built in memory, not read from the database. The field array names
        /// the columns and each value array becomes one row, in the order added. GetQJ and GetHD
        /// follow the same pattern with one row each.
        /// </summary>
        public DataTable GetSB()
        {
            string[] fieldarry = new string[] { "xh", "mc","zt", "SSQS", "SSQZ" };
            DataTable dtr = BL_Common.createtabel(fieldarry);

            #region 申报表

                // The xh values run 1 to 7 even though the array variable names skip valuearry5.
                string[] valuearry = new string[] { "1", "增值税申报表", "已导入", "2010-12", "2010-12" };
                string[] valuearry2 = new string[] { "2", "营业税申报表", "已导入", "2010-12", "2010-12" };
                string[] valuearry3 = new string[] { "3", "资产负债表",  "已导入", "2010-12", "2010-12" };
                string[] valuearry4 = new string[] { "4", "利润表", "已导入", "2010-12", "2010-12" };
                string[] valuearry6 = new string[] { "5", "企业所得税季度表","已导入", "2010-10", "2010-12" };
                string[] valuearry7 = new string[] { "6", "出口退税表", "已导入", "2010-12", "2010-12" };
                string[] valuearry8 = new string[] { "7", "消费税申报表", "已导入", "2010-12", "2010-12" };
          
            
           
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry2));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry3));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry4));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry6));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry7));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry8));
            #endregion
            return dtr;
        }
        public DataTable GetQJ()
        {
            string[] fieldarry = new string[] { "xh", "mc", "zt", "SSQS", "SSQZ" };
            DataTable dtr = BL_Common.createtabel(fieldarry);

            #region 期缴
            string[] valuearry = new string[] { "1", "企业所得税汇缴清算表", "已导入", "2010-12", "2010-12" };
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry));
            #endregion
            return dtr;
        }
        public DataTable GetHD()
        {
            string[] fieldarry = new string[] { "xh", "mc", "zt", "SSQS", "SSQZ" };
            DataTable dtr = BL_Common.createtabel(fieldarry);
            #region 核定
            string[] valuearry = new string[] { "1", "纳税人基本信息表", "已导入", "2010-12", "2010-12" };
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry));
            #endregion
            return dtr;
        }
        /// <summary>
        /// Static, so it can be called without an instance. Its columns end with ssrq instead of
        /// the SSQS/SSQZ pair used by the other fixed tables, and zt holds either 异常 or 正常.
        /// </summary>
        public static DataTable GetJCJG()
        {
            string[] fieldarry = new string[] { "xh", "mc", "zt", "ssrq" };
            DataTable dtr = BL_Common.createtabel(fieldarry);
            #region 稽查结果
            string[] valuearry = new string[] { "1", "增值税负担率异常", "异常", "2010-12-13" };
            string[] valuearry2 = new string[] { "2", "存货和期末留抵税额差异", "异常", "2010-12-13" };
            string[] valuearry3 = new string[] { "3", "营业税整体税负率", "异常", "2010-12-13" };
            string[] valuearry4 = new string[] { "4", "销售收入利润变动率", "异常", "2010-12-13" };
            string[] valuearry5 = new string[] { "5", "应付款占主营业务成本比率", "异常", "2010-12-13" };
            string[] valuearry6 = new string[] { "6", "存货和报表差异", "异常", "2010-12-13" };
            string[] valuearry7 = new string[] { "7", "票与款差额", "异常", "2010-12-13" };
            string[] valuearry8 = new string[] { "8", "增值税应税收入变动率", "异常", "2010-12-13" };
            string[] valuearry9 = new string[] { "9", "管理费用变动率", "正常", "2010-12-13" };
            string[] valuearry10 = new string[] { "10", "销售（营业）收入变动率", "正常", "2010-12-13" };
            string[] valuearry11 = new string[] { "11", "成本费用率", "正常", "2010-12-13" };
            

            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry2));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry3));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry4));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry5));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry6));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry7));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry8));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry9));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry10));
            dtr.Rows.Add(BL_Common.createrow(dtr, valuearry11));
            #endregion
            return dtr;
        }

        /// <summary>
        /// Thin wrapper that returns whatever DL_JCSJ returns, with any exception turned into 0, so
        /// a caller cannot tell a thrown error from a data-layer result of 0. Add_NSRXX,
        /// Update_NSRXX, Add_ZSPM, Add_JYXM and the single-item Add_SZDJ work the same way.
        /// </summary>
        public int updateUser(T_ALROLIO_YHDL obj_user)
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
        public int Update_NSRXX(T_ALROLIO_NSRXX obj_nsrxx, string nsrsbm)
        {
            try
            {
                return obj_DL_JCSJ.Update_NSRXX(obj_nsrxx, nsrsbm);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Unlike the write wrappers, the read methods have no catch, so data-layer exceptions
        /// reach the caller.
        /// </summary>
        public DataTable Get_NSRXX()
        {
            return obj_DL_JCSJ.Get_NSRXX();
        }
        /// <summary>
        /// The key is escaped and wrapped in quotes. Like every filter this class builds, it begins
        /// with " and ".
        /// </summary>
        public DataTable Get_NSRXX(string nsrsbm)
        {
            return obj_DL_JCSJ.Get_NSRXX(" and nsrsbm ='" + EscapeSql(nsrsbm) + "'");
        }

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
        /// <summary>
        /// Passes an empty filter string, so this layer adds no extra condition.
        /// </summary>
        public DataTable Get_ZSPM()
        {
            return obj_DL_JCSJ.Get_ZSPM("");
        }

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
            return obj_DL_JCSJ.Get_JYXM("");
        }

        public int Add_SZDJ(T_ALROLIO_DM_SZDZ obj_szdz)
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
        /// Inserts each entry in ascending key order, the order in which SortedList keeps its Keys.
        /// The per-item return value is ignored, so the method returns 1 once the loop ends. An
        /// exception on any item returns 0, and entries already inserted by the loop are not
        /// removed.
        /// </summary>
        public int Add_SZDJ(SortedList<string, T_ALROLIO_DM_SZDZ> obj_szdz)
        {
            try
            {
                for (int i = 0; i < obj_szdz.Count; i++)
                {
                    string strs = obj_szdz.Keys[i];
                    obj_DL_JCSJ.Add_SZDJ(obj_szdz[strs]);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Upsert keyed by NSRSBM and SSRQ, with one filter serving both the lookup and the update.
        /// When one or more rows match, all of them get the new name/value through Update_FSZ; with
        /// no match, a new row is inserted. The result is the data-layer return, or 0 on exception.
        /// </summary>
        public int Add_FSZ(string name,decimal value,string nsrsbm,string ssrq)
        {
            try
            {
                string str_where = " and NSRSBM ='" + EscapeSql(nsrsbm) + "' and SSRQ ='" + EscapeSql(ssrq) + "'";
                if(obj_DL_SBSJ.Get_FSZ(str_where).Rows.Count>0)
                {
                    return obj_DL_SBSJ.Update_FSZ(name, value, str_where);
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

        /// <summary>
        /// The where text goes to DB_QYXX unchanged, so the caller must supply a complete, already
        /// escaped filter. Get_ZZS_NSLX below does the same.
        /// </summary>
        public DataTable Get_GMJJHY(string where)
        {
            
            return obj_DB_QYXX.Get_GMJJHY(where);
        }
        public DataTable Get_ZZS_NSLX(string where)
        {

            return obj_DB_QYXX.Get_ZZS_NSLX(where);
        }
        /// <summary>
        /// xlmc is a comma-separated list that ToSqlInList turns into an IN list; for "A,B" the
        /// filter becomes " and xlmc in ( 'A','B')".
        /// </summary>
        public DataTable Get_BMDM(string xlmc)
        {
            //xlmc 得到所有代码名称
            string str_where = " and xlmc in ( " + ToSqlInList(xlmc) + ")";

            return obj_DL_SBSJ.Get_BMDM(str_where);
        }

        public int Add_ZZS(T_ALROLIO_ZZS_ZB_C obj_zzs, SortedList<int, T_ALROLIO_ZZS_MX_C> lst_mx)
        {
            try
            {
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Replace-then-insert for one reporting period. The first entry by key supplies NSRSBM,
        /// SSQS and SSQZ, and existing rows matching them are deleted before every entry is
        /// inserted in key order. An empty list returns 1 without any database call. Only the first
        /// entry's key drives the delete, so entries for another taxpayer or period do not clear
        /// their own old rows.
        /// </summary>
        public int Add_ZZS(SortedList<int, T_ALROLIO_ZZS_ZB_C> obj_zzs)
        {
            try
            {
                if (obj_zzs.Count > 0)
                {
                    // Keys[0] is the smallest key, so the filter comes from the same entry that is
                    // inserted first.
                    int e = obj_zzs.Keys[0];
                    string str_where = " and nsrsbm ='" + EscapeSql(obj_zzs[e].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_zzs[e].SSQS) + "' and ssqz ='" + EscapeSql(obj_zzs[e].SSQZ) + "' ";
                    // The lookup before the delete means Delete_ZZS_ZB runs only when at least one
                    // matching row exists.
                    if (obj_DL_SBSJ.Get_ZZS_ZB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_ZZS_ZB(str_where);
                    
                    

                    for (int i = 0; i < obj_zzs.Count; i++)
                    {
                        int m = obj_zzs.Keys[i];
                        // The first insert that returns 0 ends the method with 0. By then the old
                        // rows are gone, and entries inserted before it stay in place.
                        if (obj_DL_SBSJ.Add_ZZS_ZB(obj_zzs[m]) == 0) return 0;



                    }

                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        //营业税
        public int Add_YYS_CZZS(T_ALROLIO_YYS_CZZS_C obj_yys_czzs)
        {
           
            try
            {
                return obj_DL_SBSJ.Add_YYS_CZZS(obj_yys_czzs);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Same replace pattern as Add_ZZS, but for an array and without an empty check. An empty
        /// or null array makes obj_yys_czzs[0] throw, and the catch returns 0 before anything is
        /// deleted. Add_ZZS_YBNSRBC, Add_ZZS_XGM, Add_QYSDS_A and Add_QYSDS_B follow this same
        /// order.
        /// </summary>
        public int Add_YYS_CZZS(T_ALROLIO_YYS_CZZS_C[] obj_yys_czzs)
        {
            try
            {

                string str_where = " and nsrsbm ='" + EscapeSql(obj_yys_czzs[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_yys_czzs[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_yys_czzs[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_YYS_CZZS(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_YYS_CZZS(str_where);

                int length = obj_yys_czzs.Length;
                for (int i = 0; i < length; i++)
			    {
			        // An insert returning 0 stops the loop with 0; earlier inserts remain and this
			        // method does not restore the deleted rows.
			        if(obj_DL_SBSJ.Add_YYS_CZZS(obj_yys_czzs[i]) == 0) return 0;
			    } 

                return 1;
            }
            catch
            {
                return 0;
            }
        }






        public int Add_ZZS_YBNSRBC(T_ALROLIO_ZZSYBNSRC[] obj_data)
        {
            try
            {
                

                string str_where = " and nsrsbm ='" + EscapeSql(obj_data[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_data[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_ZZS_YBNSRBC(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_ZZS_YBNSRBC(str_where);

                int length = obj_data.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj_DL_SBSJ.Add_ZZS_YBNSRBC(obj_data[i]) == 0) return 0;


                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }


        public int Add_ZZS_XGM(T_ALROLIO_SB_ZZS_XGM_ZB[] obj_zb)
        {
            try
            {
                

                string str_where = " and nsrsbm ='" + EscapeSql(obj_zb[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_zb[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_zb[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_XGM_ZB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_XGM_ZB(str_where);

                int length = obj_zb.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj_DL_SBSJ.Add_ZZS_XGM_ZB(obj_zb[i]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public int Add_QYSDS_A(T_ALROLIO_SB_QYSDS_A[] obj_data)
        {
            try
            {


                string str_where = " and nsrsbm ='" + EscapeSql(obj_data[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_data[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_QYSDS_A(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_QYSDS_A(str_where);

                int length = obj_data.Length;
                for (int i = 0; i < length; i++)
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
        /// Deletes by nsrsbm and ssqs only, so rows with that start period are removed whatever
        /// their ssqz. There is no try/catch, so exceptions reach the caller. Delete_ZCFZB and
        /// Delete_SYB behave the same way.
        /// </summary>
        public int Delete_QYSDS_A(string nsrsbm, string ssqs)
        {
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_QYSDS_A(str_where);
        }




        public int Add_QYSDS_B(T_ALROLIO_SB_QYSDS_B[] obj_data)
        {
            try
            {


                string str_where = " and nsrsbm ='" + EscapeSql(obj_data[0].NSRSBM) + "' and ssqs ='" + EscapeSql(obj_data[0].SSQS) + "' and ssqz ='" + EscapeSql(obj_data[0].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_QYSDS_B(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_QYSDS_B(str_where);

                int length = obj_data.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj_DL_SBSJ.Add_QYSDS_B(obj_data[i]) == 0) return 0;
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// Replace pattern over a SortedList keyed by int. With no Count check, an empty list makes
        /// Keys[0] throw and the method returns 0 without touching the database. Add_SYB and each
        /// Add_fb and Add_zb method below repeat this exact sequence against their own Get, Delete
        /// and Add data-layer calls.
        /// </summary>
        public int Add_ZCFZB(SortedList<int, T_ALROLIO_ZCFZB_C> lst_mx)
        {
            try
            {
                
                    int e = lst_mx.Keys[0];
                    string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                    if (obj_DL_SBSJ.Get_ZCFZB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_ZCFZB(str_where);
                
                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    // Entries go in ascending key order: whatever order keys 3, 1 and 2 were added
                    // in, inserts run for 1, 2, 3.
                    if (obj_DL_SBSJ.Add_ZCFZB(lst_mx[m]) == 0) return 0;

                    
                    
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public int Delete_ZCFZB(string nsrsbm, string ssqs)
        {
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_ZCFZB(str_where);
        }






        public int Add_SYB(SortedList<int, T_ALROLIO_SYB_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_SYB(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_SYB(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_SYB(lst_mx[m]) == 0) return 0;

                }

                
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public int Delete_SYB(string nsrsbm, string ssqs)
        {
            string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
            return obj_DL_SBSJ.Delete_SYB(str_where);
        }


        /// <summary>
        /// Delete_Frm_qysdsndsb_a_zb with type 1 clears this same table, filtering only by nsrsbm
        /// and ssqs.
        /// </summary>
        public int Add_fb0101(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0101(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0101(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0101(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }

    public int Add_fb0102(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0102(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0102(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0102(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }


    public int Add_fb0103(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0103(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0103(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0103(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }

    /// <summary>
    /// This table can also be cleared through Delete_Frm_qysdsndsb_a_zb with type 2.
    /// </summary>
    public int Add_fb0201(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0201(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0201(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0201(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }

    public int Add_fb0202(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0202(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0202(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0202(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }


    public int Add_fb0203(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C> lst_mx)
        {
            try
            {

                int e = lst_mx.Keys[0];
                string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
                if (obj_DL_SBSJ.Get_fb0203(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb0203(str_where);

                for (int i = 0; i < lst_mx.Count; i++)
                {
                    int m = lst_mx.Keys[i];
                    if (obj_DL_SBSJ.Add_fb0203(lst_mx[m]) == 0) return 0;

                }


                return 1;
            }
            catch
            {
                return 0;
            }
        }

    public int Add_fb03(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb03_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb03(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb03(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb03(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb04(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb04_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb04(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb04(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb04(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb05(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb05_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb05(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb05(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb05(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb06(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb06_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb06(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb06(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb06(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb07(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb07_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb07(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb07(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb07(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb08(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb08_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb08(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb08(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb08(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    public int Add_fb09(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb09_C> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_fb09(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_fb09(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_fb09(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Delete_Frm_qysdsndsb_a_zb with type 0 is the matching delete for this table.
    /// </summary>
    public int Add_zb(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_zb> lst_mx)
    {
        try
        {

            int e = lst_mx.Keys[0];
            string str_where = " and nsrsbm ='" + EscapeSql(lst_mx[e].NSRSBM) + "' and ssqs ='" + EscapeSql(lst_mx[e].SSQS) + "' and ssqz ='" + EscapeSql(lst_mx[e].SSQZ) + "' ";
            if (obj_DL_SBSJ.Get_zb(str_where).Rows.Count > 0) obj_DL_SBSJ.Delete_zb(str_where);

            for (int i = 0; i < lst_mx.Count; i++)
            {
                int m = lst_mx.Keys[i];
                if (obj_DL_SBSJ.Add_zb(lst_mx[m]) == 0) return 0;

            }


            return 1;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// type selects the table: 0 uses Delete_zb, 1 uses Delete_fb0101 and 2 uses Delete_fb0201. Any
    /// other value returns 0 without a database call, so the other fb tables cannot be cleared
    /// through this method. The filter uses nsrsbm and ssqs only.
    /// </summary>
    public int Delete_Frm_qysdsndsb_a_zb(string nsrsbm, string ssqs,int type)
    {
        string str_where = " and nsrsbm = '" + EscapeSql(nsrsbm) + "' and ssqs = '" + EscapeSql(ssqs) + "'";
        if (type == 0)
        {
            return obj_DL_SBSJ.Delete_zb(str_where);
        }
        else if (type == 1)
        {
            return obj_DL_SBSJ.Delete_fb0101(str_where);
        }
        else if (type == 2)
        {
            return obj_DL_SBSJ.Delete_fb0201(str_where);
        }
        else
            return 0;
    }



    /// <summary>
    /// nsrsbh may hold several comma-separated codes; ToSqlInList makes them an IN list matched
    /// against nsrsbm.
    /// </summary>
    public DataTable Get_HD_DATA(string nsrsbh)
    {
        string str_where = " and nsrsbm in (" + ToSqlInList(nsrsbh) + ")";
        return obj_DL_SBSJ.Get_HD_DATA(str_where);

    }
    /// <summary>
    /// str_where passes through as given. DeleNsrxx and DeleNsrxx_main below pass nsrsbm unchanged
    /// to the data layer, without EscapeSql.
    /// </summary>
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
    

    /// <summary>
    /// ssqs must be at least six characters, with the year first and a two-digit month at positions
    /// 4 and 5. Shorter input makes Substring throw, and this method has no catch.
    /// </summary>
    public DataTable Get_SB_DATA(string nsrsbh, string ssqs)
    {
        string nsrsbh_list = ToSqlInList(nsrsbh);
        string str_where = " and n.nsrsbm in ("+nsrsbh_list+") and ssqs ='" + EscapeSql(ssqs) + "' ";
        // str_where_yys compares only the four-digit year of ssqs, using the SQL form
        // SUBSTRING(... from 1 for 4).
        string str_where_yys = " and n.nsrsbm in (" + nsrsbh_list + ")  and substring(ssqs from 1 for 4) ='" + EscapeSql(ssqs.Substring(0, 4)) + "' ";
       
        string slq = "";
        // Maps the month to the first month of its quarter: "201005" gives slq "04", so
        // str_where_qysdsa names ssqs "201004". A month outside 01–12 leaves slq empty.
        switch (ssqs.Substring(4,2))
        {
            case "01":
            case "02":
            case "03":
                slq = "01";
                break;
            case "04":
            case "05":
            case "06":
                slq = "04";
                break;
            case "07":
            case "08":
            case "09":
                slq = "07";
                break;
            case "10":
            case "11":
            case "12":
                slq = "10";
                break;
        }
        string str_where_qysdsa = "and n.nsrsbm in (" + nsrsbh_list + ")  and ssqs='" + EscapeSql(ssqs.Substring(0, 4)) + slq + "'";

        // The returned table comes from Get_SB_DATA of EvnoVik.BL.BL_SJDR, a different class from
        // this one, called with the original arguments.
        return new EvnoVik.BL.BL_SJDR().Get_SB_DATA(nsrsbh, ssqs);

    }
    /// <summary>
    /// Derives the quarter bounds from ssqs: "201008" gives ssqs_s "201007" and ssqs_e "201009".
    /// Both bounds stay empty when the month is not 01–12, and a value shorter than six characters
    /// throws. The three name strings go to the data layer without EscapeSql.
    /// </summary>
    public DataTable Get_SB_DATA_null(string nsrsbm, string nsrmc, string ssqs)
    { 
        string ssqs_s="";
        string ssqs_e = "";
        switch (ssqs.Substring(4, 2))
        {
            case "01":
            case "02":
            case "03":
                ssqs_s = ssqs.Substring(0, 4) + "01";
                ssqs_e = ssqs.Substring(0, 4) + "03";
                break;
            case "04":
            case "05":
            case "06":
                ssqs_s = ssqs.Substring(0, 4) + "04";
                ssqs_e = ssqs.Substring(0, 4) + "06";
                break;
            case "07":
            case "08":
            case "09":
                ssqs_s = ssqs.Substring(0, 4) + "07";
                ssqs_e = ssqs.Substring(0, 4) + "09";
                break;
            case "10":
            case "11":
            case "12":
                ssqs_s = ssqs.Substring(0, 4) + "10";
                ssqs_e = ssqs.Substring(0, 4) + "12";
                break;
        }

        return obj_DL_SBSJ.Get_SB_DATA_null(nsrsbm, nsrmc, ssqs,ssqs_s,ssqs_e);
    }
    /// <summary>
    /// Exact match on one code; Get_QJ_DATA_ZL below instead accepts a comma-separated list and
    /// filters by year.
    /// </summary>
    public DataTable Get_QJ_DATA(string nsrsbh)
    {
        string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "'";
        return obj_DL_SBSJ.Get_QJ_DATA(str_where);
    }


    /// <summary>
    /// Loads the whole Get_DM_SZDZ table just to return its row count, so the cost grows with the
    /// table size.
    /// </summary>
    public int Get_DM_SZDZ_CNT()
    {
        

        DataTable dt = obj_DL_SBSJ.Get_DM_SZDZ();
        return dt.Rows.Count;
    }

    /// <summary>
    /// Year filter: for ssqs "201012" it keeps rows whose ssqs starts with "2010". ssqs needs at
    /// least four characters, or Substring throws.
    /// </summary>
    public DataTable Get_QJ_DATA_ZL(string nsrsbh, string ssqs)
    {
        string  str_where= " and nsrsbm in ("+ToSqlInList(nsrsbh)+") and SUBSTRING(ssqs from 1 for 4) ='" + EscapeSql(ssqs.Substring(0,4)) + "' ";
        return obj_DL_SBSJ.Get_QJ_DATA(str_where);

    }
    /// <summary>
    /// Same year filter as above, but for a single code compared with =. The value is escaped
    /// rather than split on commas, so a comma stays part of the code.
    /// </summary>
    public DataTable Get_QJ_DATA_ZL_single(string nsrsbh, string ssqs)
    {
        string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "' and SUBSTRING(ssqs from 1 for 4) ='" + EscapeSql(ssqs.Substring(0,4)) + "' ";
        return obj_DL_SBSJ.Get_QJ_DATA(str_where);

    }
    /// <summary>
    /// The returned table comes from Get_YSB of EvnoVik.BL.BL_SJDR with the same three arguments.
    /// str_where describes an inclusive ssqs range from ssqs to ssqz.
    /// </summary>
    public DataTable Get_YSB(string nsrsbh, string ssqs,string ssqz)
    {
        string str_where = " and nsrsbm ='" + EscapeSql(nsrsbh) + "' and ssqs >='" + EscapeSql(ssqs) + "' and ssqs <='"+EscapeSql(ssqz)+"' ";
        return new EvnoVik.BL.BL_SJDR().Get_YSB(nsrsbh, ssqs, ssqz);

    }

    /// <summary>
    /// xlmc goes to the data layer as given, unlike Get_BMDM, which first turns it into an IN list.
    /// </summary>
    public DataTable Get_CWBB_DM(string xlmc)
    {
        return obj_DL_SBSJ.Get_CWBB_DM(xlmc);
    }



    /// <summary>
    /// bblx "0" selects the ZCFZB lookup; every other value, null included, selects the LRB lookup.
    /// The DataTable created first is replaced in both branches. The data-layer calls take bb_bh,
    /// nsrsbm, ssqs, bblx, an order that differs from this method's parameters.
    /// </summary>
    public DataTable Get_CWBB_HC(string bblx,string bb_bh,string ssqs,string nsrsbm)
    {
        DataTable dt = new DataTable();
        if (bblx == "0")
            dt = obj_DL_SBSJ.Get_CWBB_HC_ZCFZB(bb_bh, nsrsbm, ssqs, bblx);
        else
            dt = obj_DL_SBSJ.Get_CWBB_HC_LRB(bb_bh, nsrsbm, ssqs, bblx);
        return dt;
    
    }

    /// <summary>
    /// Returns the data layer's integer as is, with no catch.
    /// </summary>
    public  int Get_cwbb_hc_p()
    {
        return obj_DL_SBSJ.Get_cwbb_hc_p();
        
    }

    /// <summary>
    /// Passes nsrsbm, ssqs and hc straight through, without EscapeSql.
    /// </summary>
    public DataTable Get_CWBB_LRB_Bnlj(string nsrsbm, string ssqs, string hc)
    {
        return obj_DL_SBSJ.Get_CWBB_LRB_Bnlj(nsrsbm, ssqs, hc);
    
    }
}
}
