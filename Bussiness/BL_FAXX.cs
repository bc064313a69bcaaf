/*
 * Forwards scheme, indicator and result queries and edits to DB_FAXX, with two calls to DB_ZDXX.
 * Its own logic evaluates a scheme's value. Get_fa_value splits the scheme's stored expression on
 * '|', replaces tokens starting with Z by Get_zb_value and tokens starting with D by Get_zd_value,
 * and has the database compute the assembled arithmetic through RunSql. Get_zb_value parses
 * indicator expressions the same way and may recurse. Get_zd_value runs a custom item's stored SQL
 * with dates and an industry filter substituted. Failures on this path yield -999999, which each
 * caller returns unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SQLDAL.CSSZ;
using Model;
using Common;

namespace Bussiness
{
    public class BL_FAXX
    {
        private DB_FAXX obj_DB_FAXX = new DB_FAXX();
        private DB_ZDXX obj_DB_ZDXX = new DB_ZDXX();
        /// <summary>
        /// Exposes the same DB_FAXX instance this class uses, so callers can reach data-access
        /// methods without a wrapper.
        /// </summary>
        public DB_FAXX DB_FAXX
        {
            get { return obj_DB_FAXX; }
        }
        //方案种类维护
        public DataTable Get_FALX(string str_where)
        {
            DataTable tb = obj_DB_FAXX.Get_FALX(str_where);
            return tb;
        }
        public int FALX_BJXX(string falx, string falxmc, int flag)
        {
            int intResult = obj_DB_FAXX.FALX_BJXX(falx, falxmc, flag);
            return intResult;
        }

        //方案种类ASP数据接口
        public DataTable Get_FAZL(string str_where)
        {
            DataTable tb = obj_DB_FAXX.Get_FAZL(str_where);
            return tb;
        }
        public int FAZL_BJXX(string fazldm, string fazlmc, int flag)
        {
            int intResult = obj_DB_FAXX.FAZL_BJXX(fazldm, fazlmc, flag);
            return intResult;
        }

        //方案信息维护[ZDXX ZBXX FAXX DB] ASP数据接口
        //FAXX
        public DataTable Get_FAXX(string str_where)
        {
            DataTable tb = obj_DB_FAXX.Get_FAXX(str_where);
            return tb;
        }
        /// <summary>
        /// 获取所有异常方案
        /// </summary>
        public DataTable GET_FA_ALL(String type,String Nsrsbm)
        {
            return obj_DB_FAXX.GET_FA_ALL(type,Nsrsbm);
        }
        /// <summary>
        /// Boolean overload; the two-argument SBHD further down returns per-name counts instead.
        /// </summary>
        public bool SBHD(String nsrsbm, String ssqz, String type)
        {
            return obj_DB_FAXX.SBHD(nsrsbm, ssqz, type);
        }
        //FAXX数据接口
        public int FAXX_ADD(T_ALROLIO_FA obj_faxx, int flag)
        {
            int intResult = obj_DB_FAXX.FAXX_BJXX(obj_faxx, flag);
            return intResult;
        }
        public int FAXX_ADD_GL(int id, int Z_idl)
        {
            int intResult = obj_DB_FAXX.FAXX_BJXX_GL(id, Z_idl);
            return intResult;
        }
        public int FAXX_DELETEGL(int faid)
        {
            int intResult = obj_DB_FAXX.FAXX_DELETEGL(faid);
            return intResult;
        }
        public int FAXX_DELETE(int faid)
        {
            int intResult = obj_DB_FAXX.FAXX_DELETE(faid);
            return intResult;
        }
        public DataTable Get_BZZXX(string str_where)
        {
            DataTable tb = obj_DB_FAXX.Get_BZZXX(str_where);
            return tb;
        }
        //BZZXX数据接口
        public int BZZXX_ADD(T_ALROLIO_FA_FAZ obj_bzzxx, int flag)
        {
            int intResult = obj_DB_FAXX.BZZXX_BJXX(obj_bzzxx, flag);
            return intResult;
        }
        public int BZZXX_DELETE(int zid)
        {
            int intResult = obj_DB_FAXX.BZZXX_DELETE(zid);
            return intResult;
        }
        public DataTable Get_ExecuteCount(string str_gs, int faid)
        {
            return obj_DB_FAXX.Get_ExecuteCount(str_gs, faid);
        }
        //试算方案信息
        //计算公式值
        public double Get_GS_SJ(string gsdm, string nsrsbm, string ksrq, string jsrq, ref bool blnNull)
        {
            return obj_DB_FAXX.Get_GS_SJ(gsdm, nsrsbm, ksrq, jsrq, ref blnNull);
        }
        //计算过程
        public string Get_ZXJG(string gsdm, string ksrq, string jsrq, int faid, string falxmc, string gmjjhydm, string falx, string strjgz, string strdbz, ref bool fasj, ref List<Double> jgz, ref List<Double> dbz,string nsrsbm)
        {
            return obj_DB_FAXX.Get_ZXJG(gsdm, ksrq, jsrq, faid, falxmc, gmjjhydm, falx, strjgz, strdbz, ref fasj, ref jgz, ref dbz, nsrsbm);
        }
        //比中目入账
        public string Get_BZMRZ(int faid, string gmjhydm)
        {
            string SJ = obj_DB_FAXX.Get_BZMRZ(faid, gmjhydm);
            return SJ;
        }
        public DataTable GetDetail(string zjid)
        {
            return obj_DB_FAXX.GetDetail(zjid);
        }

        public int UpdateZFBJ(int faid, int bj)
        {
            return obj_DB_FAXX.UpdateZFBJ(faid, bj);
        }
        //方案查询
        //方案检查类型
        public DataTable Get_FAJCLX_GXB()
        {
            DataTable tb = obj_DB_FAXX.Get_FAJCLX_GXB();
            return tb;
        }
        //方案查询
        public DataTable Get_FA_FAZL(string str_where)
        {
            return obj_DB_FAXX.Get_FA_FAZL(str_where);
        }
        public DataTable Get_ZJJG_FAID(string str_where)
        {
            return obj_DB_FAXX.Get_ZJJG_FAID(str_where);
        }

        //中间结果查询_隔离
        public int Isolate_FA(int faid, string nsrsbm, string yhmc)
        {
            return obj_DB_FAXX.Isolate_FA(faid, nsrsbm, yhmc);
        }
        public string GetsbmBymc(string nsrmc)
        {
            return obj_DB_FAXX.GetsbmBymc(nsrmc);
        }
        public DataTable Get_Isolated_FA(string nsrsbm)
        {
            return obj_DB_FAXX.Get_Isolated_FA(nsrsbm);
        }
        //取消隔离
        public int Recover_FA(string nsrsbm, int faid)
        {
            return obj_DB_FAXX.Recover_FA(nsrsbm, faid);
        }

        #region "方案的标准目入账"
        //比中目入账,条件：纳税人识别号，开始日期，结束日期
        public string Get_BZMRZ(int faid, string gmjhydm, string nsrsbm, string ssqs, string ssqz)
        {
            string SJ = obj_DB_FAXX.Get_BZMRZ(faid, gmjhydm, nsrsbm, ssqs, ssqz);
            return SJ;
        }
        //比中目入账,条件：纳税人识别号，开始日期，结束日期
        public string Get_BZMRZ(int faid, string gmjhydm, string nsrsbm, string ssqs, string ssqz, string type)
        {
            string SJ = obj_DB_FAXX.Get_BZMRZ(faid, gmjhydm, nsrsbm, ssqs, ssqz, type);
            return SJ;
        }
        /// <summary>
        /// 自定义添加标准目入账
        /// </summary>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="faid">方案ID</param>
        /// <param name="ssqs">税款起始日期</param>
        /// <param name="ssqz">税款结束</param>
        /// <param name="bzmrz">标准目入账值</param>
        /// <returns>成功否</returns>
        public int Add_BZMRZ_ZDY(String nsrsbm, int faid, string ssqs, string ssqz, decimal bzmrz)
        {
            return obj_DB_FAXX.Add_BZMRZ_ZDY(nsrsbm, faid, ssqs, ssqz, bzmrz);
        }
        /// <summary>
        /// 获取行业平均标准
        /// </summary>
        public string Get_BZMRZ_HYPJ(string nsrsbm, int faid, string ssqs, string ssqz, string type, string gmjjhydm)
        {
            string fa_value = Get_fa_value(faid, ssqs, ssqz, gmjjhydm, type).ToString();
            if (!string.IsNullOrEmpty(fa_value))
            {
                return fa_value;
            }
            else
            {
                return "-999999";
            }
        }
        /// <summary>
        /// 添加行业标准目入账
        /// </summary>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="faid">方案ID</param>
        /// <param name="ssqs">税款起始日期</param>
        /// <param name="ssqz">税款结束</param>
        /// <param name="type">目入账类型（'bd','fj'）</param>
        /// <param name="hy_value">标准目入账值</param>
        /// <returns>成功否</returns>
        public int Add_BZMRZ_HYPJ(String nsrsbm, int faid, string ssqs, string ssqz, string type, string gmjjhydm, decimal hy_value)
        {
            obj_DB_FAXX.Add_BZMRZ(nsrsbm, faid, ssqs, ssqz, type);
            return obj_DB_FAXX.Add_BZMRZ_HYPJ(faid, ssqs, ssqz, hy_value, type, gmjjhydm);
        }

        /// <summary>
        /// 添加自定义的豪华目入账
        /// </summary>
        /// <param name="gmjjhydm">规模经济行业代码，0代表使用本企业数据</param>
        public int Add_BZMRZ(String nsrsbm, int faid, string ssqs, string ssqz, string type, decimal bzmrz, string gmjjhydm)
        {
            return obj_DB_FAXX.Add_BZMRZ(nsrsbm, faid, ssqs, ssqz, type, bzmrz, gmjjhydm);
        }
        /// <summary>
        /// 获取方案定义值
        /// </summary>
        /// <param name="faid">faid</param>
        /// <param name="ssqs">开始日期</param>
        /// <param name="ssqz">结束日期</param>
        public decimal Get_fa_value(int faid, string ssqs, string ssqz, string gmjjhydm, string type)
        {
            // This lookup sits before the try block, so an exception from Get_FA reaches the
            // caller instead of becoming -999999.
            DataTable tb = obj_DB_FAXX.Get_FA(" and faid =" + faid);
            try
            {
                if (tb.Rows.Count > 0)
                {
                    // The stored expression text is passed through UserInfo.G_T before it is split
                    // into tokens.
                    String fanrdmjgz = UserInfo.G_T(tb.Rows[0]["fanrdmjgz"].ToString());
                    String[] ddd = fanrdmjgz.Split('|');
                    String result = "";
                    // -999999 is the value that marks a failed evaluation throughout this region.
                    decimal value = -999999;

                    foreach (string d in ddd)
                    {
                        // Blank segments, such as those produced by doubled or trailing
                        // separators, add nothing to the expression.
                        if (d.Trim().Length > 0)
                        {
                            // The first character picks the token kind. For Z and D the rest must
                            // be an integer id, or Convert.ToInt32 throws and the catch returns
                            // -999999.
                            switch (d[0])
                            {
                                // A sentinel from any referenced value aborts the whole expression
                                // at once rather than letting it into the SQL text.
                                case 'Z': value = Get_zb_value(Convert.ToInt32(d.Substring(1)), ssqs, ssqz, gmjjhydm, type); if (value == -999999) return -999999; else result += value; break;
                                case 'D': value = Get_zd_value(Convert.ToInt32(d.Substring(1)), ssqs, ssqz, gmjjhydm, type); if (value == -999999) return -999999; else result += value; break;
                                // Anything else, such as operators, parentheses or constants, is
                                // copied into the expression unchanged.
                                default: result += d; break;
                            }
                        }
                    }
                    // The assembled text is concatenated straight into the SELECT, so every token
                    // must form valid SQL once the values are substituted.
                    return obj_DB_FAXX.RunSql("select cast(" + result + "as decimal(18, 4))  from T_ALROLIO_YHDL ");
                }
                return -999999;
            }
            catch
            {
                return -999999;
            }
        }
        /// <summary>
        /// 获取指标值，
        /// </summary>
        /// <param name="zbid">指标ID</param>
        /// <param name="ssqs">开始日期</param>
        /// <param name="ssqz">结束日期</param>
        public decimal Get_zb_value(int zbid, string ssqs, string ssqz, string gmjjhydm, string type)
        {
            // As in Get_fa_value, this lookup runs outside the try block.
            DataTable tb = obj_DB_FAXX.Get_ZBXX(" and zbid =" + zbid);
            try
            {
                if (tb.Rows.Count > 0)
                {
                    String fanrdmjgz = UserInfo.G_T(tb.Rows[0]["jsgsdm"].ToString());
                    String[] ddd = fanrdmjgz.Split('|');
                    String result = "";
                    decimal value = -999999;

                    foreach (string d in ddd)
                    {
                        if (d.Trim().Length > 0)
                        {
                            switch (d[0])
                            {
                                case 'Z': value = Get_zb_value(Convert.ToInt32(d.Substring(1)), ssqs, ssqz, gmjjhydm, type); if (value == -999999) return -999999; else result += value; break;
                                case 'D': value = Get_zd_value(Convert.ToInt32(d.Substring(1)), ssqs, ssqz, gmjjhydm, type); if (value == -999999) return -999999; else result += value; break;
                                default: result += d; break;
                            }
                        }
                    }
                    // With no cast, the result type comes from the expression itself before RunSql
                    // returns it as a decimal.
                    return obj_DB_FAXX.RunSql("select " + result + " from T_ALROLIO_YHDL");
                }
                return -999999;
            }
            catch
            {
                return -999999;
            }
        }
        /// <summary>
        /// 获取自定义单项值，
        /// </summary>
        /// <param name="zdid">自定义单项ID</param>
        /// <param name="ssqs">开始日期</param>
        /// <param name="ssqz">结束日期</param>
        public decimal Get_zd_value(int zdid, string ssqs, string ssqz, string gmjjhydm, string type)
        {
            DataTable tb = obj_DB_FAXX.Get_ZDXX(" and zdid =" + zdid);
            try
            {
                if (tb.Rows.Count > 0)
                {
                    string sql = "";
                    switch (type)
                    {
                        case "fj": break;
                        case "bd":
                            // The three rewrites of nsrsbm equality must run before the bare
                            // @nsrsbm replacement. For example, nsrsbm='@nsrsbm' first becomes
                            // nsrsbm in (@nsrsbm) and then nsrsbm in (select nsrsbm from
                            // t_alrolio_nsrxx where gmjjhydm='X'). Replacing @nsrsbm first would
                            // leave the subquery inside quotes.
                            sql = UserInfo.G_T(tb.Rows[0]["zdsql"].ToString()).Replace("@ksrq", EscapeSql(ssqs)).Replace("@jsrq", EscapeSql(ssqz)).
                               Replace("nsrsbm='@nsrsbm'", " nsrsbm in (@nsrsbm)").Replace("nsrsbm ='@nsrsbm'", " nsrsbm in (@nsrsbm)").
                               Replace("nsrsbm = '@nsrsbm'", " nsrsbm in (@nsrsbm)").Replace("@nsrsbm", "select nsrsbm from t_alrolio_nsrxx where gmjjhydm='" + EscapeSql(gmjjhydm) + "'  ");
                            return obj_DB_FAXX.RunSql(sql);
                    }
                }
                // Reached when the item id has no row or the type is not bd.
                return -999999;
            }
            catch
            {
                return -999999;
            }
        }
        /// <summary>
        /// 获取指标值，web页用这个
        /// </summary>
        public decimal Get_zd_value_web(int zdid, string ssqs, string ssqz, string gmjjhydm)
        {
            return -999999;

        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; for example, a'b
        /// becomes a''b. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region "已迁移"
        //纳税人信息
        public DataTable Get_Nsrxx(string where)
        {
            return obj_DB_FAXX.Get_Nsrxx(where);
        }
        //方案瑕疵
        public DataTable Get_fa_szlx()
        {
            return obj_DB_FAXX.Get_fa_szlx();
        }
        public DataTable Get_fa_szlx_mx()
        {
            return obj_DB_FAXX.Get_fa_szlx_mx("");
        }
        //按照方案和种类显示结果
        public DataTable Get_fa_sbb(string str_where)
        {
            return obj_DB_FAXX.Get_fa_sbb(str_where);
        }
        public DataTable Get_fa_sbb_szlx(string str_where)
        {
            return obj_DB_FAXX.Get_fa_sbb_szlx(str_where);
        }
        /// <summary>
        /// Wraps each abnormal scheme id in its own pipes, so ids 12 and 15 give |F12||F15| and an
        /// empty result gives an empty string. str_where is inserted after the fixed abnormal
        /// filter and before the group by, so it must begin with a connective such as and.
        /// </summary>
        public string Get_szlx_faids(string str_where)
        {
            DataTable dt = obj_DB_FAXX.Get_fa_szlx_ycjg("s.faid", " and xsjg='异常' " + str_where + " group by s.faid");
            string str_Result = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                str_Result += "|F" + dt.Rows[i]["FAID"].ToString() + "|";
            }
            return str_Result;
        }
        /// <summary>
        /// Returns the same abnormal scheme ids as rows instead of as the pipe-joined string.
        /// </summary>
        public DataTable Get_fa_szlx_ycjg(string str_where)
        {
            return obj_DB_FAXX.Get_fa_szlx_ycjg("s.faid", " and xsjg='异常' " + str_where + " group by s.faid");
        }
        /// <summary>
        /// Uses the same abnormal filter as Get_szlx_faids but groups by tax type, counting schemes
        /// per szlx_dm and szlx_mc.
        /// </summary>
        public DataTable Get_fa_szlx_ycjg_count(string str_where)
        {
            return obj_DB_FAXX.Get_fa_szlx_ycjg("szlx_dm,szlx_mc,count(s.faid) c_count", " and xsjg='异常' " + str_where + " group by  szlx_dm,szlx_mc ");
        }
        //自定义单项
        public DataTable Get_ZDXX(string where)
        {
            return obj_DB_FAXX.Get_ZDXX(where);
        }
        public DataTable Get_ZBXX(string where)
        {
            return obj_DB_FAXX.Get_ZBXX(where);
        }
        //税表统计
        public SortedList<string, int> SBHD(string nsrsbm, string ssqz)
        {
            DataTable dt = obj_DB_FAXX.SBHD(nsrsbm, ssqz);
            SortedList<string, int> ON_SBHD = new SortedList<string, int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ON_SBHD.Add(dt.Rows[i]["mc"].ToString().Trim(), int.Parse(dt.Rows[i]["c_count"].ToString()));
            }
            return ON_SBHD;
        }
        //单项工作底稿
        public DataTable Get_single_falx()
        {
            return obj_DB_FAXX.Get_single_falx();
        }
        //获取方案信息
        public DataTable Get_FA(string str_where)
        {
            return obj_DB_FAXX.Get_FA(str_where);
        }
        //获取最大申报日期
        public string Get_MaxSSRQ()
        {
            return obj_DB_FAXX.Get_MaxSSRQ();
        }
        //自定义方案最早时期
        public DataTable Get_fa_zq(string str_where)
        {
            return obj_DB_FAXX.Get_fa_zq(str_where);
        }
        /// <summary>
        /// This method and Get_ZDB_Inquiry are the only ones that use the DB_ZDXX instance.
        /// </summary>
        public DataTable Get_TEMP(string str)
        {
            return obj_DB_ZDXX.Get_TEMP(str);
        }
        public DataTable Get_ZDB_Inquiry(string sql, string nsrsbm, string ksrq, string jsrq)
        {
            return obj_DB_ZDXX.Get_ZDB_Inquiry(sql, nsrsbm, ksrq, jsrq);
        }

        #endregion
    }
}
