/*
 * Evaluates a scheme's formula, the fanrdm text of pipe-separated tokens where "Z" tokens refer to
 * indicators, "D" tokens refer to data items and other tokens are kept as written. SJJC checks for
 * a filing with HD, loads the Z and D rows through GetZBorZD, and confirms with Check that every
 * value exists. It then stores each Z value through BL_ZBCX and asks BL_FAXX for the result.
 * SJJC_new, zb_value and zd_value instead put each token's value into expression text and let the
 * database evaluate it, recursing through nested Z formulas. GetZdByFaid flattens a scheme down to
 * its D items. Computed values are shared through the static tables tb_jsz_zb and tb_jsz_zd, and
 * "-999999" marks a value that could not be produced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SQLDAL.CSSZ;

namespace Bussiness
{
    public class BL_main
    {
        /// <summary>
        /// obj_BL_FAXX supplies definitions, filing checks and results; obj_BL_ZBCX is used only in
        /// SJJC, to replace stored indicator values.
        /// </summary>
        BL_ZBCX obj_BL_ZBCX = new BL_ZBCX();
        BL_FAXX obj_BL_FAXX = new BL_FAXX();

        /// <summary>
        /// Returns the data-access object held by the obj_BL_FAXX instance.
        /// </summary>
        public DB_FAXX DB_FAXX
        {
            get
            {
                return obj_BL_FAXX.DB_FAXX;
            }
        }

        /// <summary>
        /// Cache of computed Z-token values with columns nsrsbm, ssqs, ssqz, id and value; the id
        /// keeps its "Z" prefix. It is static, so every BL_main instance shares it. SJJC_new and
        /// zb_value call Select on it directly, so it must be assigned before either runs.
        /// </summary>
        public static DataTable tb_jsz_zb;
        /// <summary>
        /// Cache of D-token values, with the same columns and the same sharing as tb_jsz_zb;
        /// GetZdByFaid creates it when it is null.
        /// </summary>
        public static DataTable tb_jsz_zd;


        /// <summary>
        /// 税务核对方法
        /// </summary>
        /// <param name="nsrsbm">纳税人识别号</param>
        /// <param name="falxmc">方案类型名称</param>
        /// <param name="JCRQ">检测日期</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <param name="fazlmc">方案种类名称</param>
        /// <param name="faid">方案ID</param>
        /// <param name="famc">方案名称</param>
        /// <param name="fanrdm">方案内容代码</param>
        /// <param name="falx">方案类型</param>
        /// <param name="gmjjhydm">经济行业大类</param>
        /// <param name="strjgz">结果值</param>
        /// <param name="strdbz">底部值</param>
        /// <param name="xsjg">执行结果</param>
        /// <param name="jgz">结果值列表</param>
        /// <param name="dbz">底部值列表</param>
        /// <returns></returns>
        public bool SJJC(string nsrsbm, string falxmc, string JCRQ, string ksrq, string jsrq, string fazlmc, int faid, string famc, string fanrdm, string falx, string gmjjhydm, string strjgz, string strdbz, ref string xsjg, ref List<double> jgz, ref List<double> dbz)
        {
            // Returns the CheckResult flag. It is true when there is no filing, when data is
            // missing, or on any exception. Otherwise it is whatever Get_ZXJG leaves in
            // CheckResult after setting xsjg.
            try
            {
                bool SBHD_exist = false; //是否存在税务核对
                string qy_yd = string.Empty;
                string qy_jg = string.Empty;
                int taxway = 0;//0按绝对值计算  1百分比计算
                double qy_val = 0.0;
                string qy_wz = string.Empty;
                DataTable dtZBinFaid;
                DataTable dtZDinFaid;
                bool CheckResult = false;
                List<double> lstresult_jg = new List<double>();
                // Removing CR and LF keeps line breaks out of the tokens that GetZBorZD splits on
                // '|', so their ids still parse after the prefix.
                fanrdm = fanrdm.Replace("\r", "").Replace("\n", "");

                //1.判断申报数据是否存在
                SBHD_exist = this.HD(fazlmc, nsrsbm, JCRQ);
                // With no filing, jgz gets a single 0, xsjg is left as passed and no data lookups
                // are made.
                if (!SBHD_exist)
                {
                    jgz.Add(0);
                    return true;
                }

                //2.获取方案内容中的Z类指标和D类指标集合
                dtZBinFaid = GetZBorZD(fanrdm, "Z");
                dtZDinFaid = GetZBorZD(fanrdm, "D");


                //3.判断是否缺少数据
                CheckResult = this.Check(dtZBinFaid, dtZDinFaid, fanrdm, falxmc, nsrsbm, ksrq, jsrq, ref lstresult_jg);

                if (!CheckResult) //如果数据项齐全，则计算结果
                {
                    for (int j = 0; j < dtZBinFaid.Rows.Count; j++)
                    {
                        // taxway is reset for each row so an earlier percentage row does not carry
                        // over to the next one.
                        taxway = 0;
                        int zbid = Convert.ToInt32(dtZBinFaid.Rows[j]["zbid"].ToString());
                        qy_wz = Common.UserInfo.G_T(dtZBinFaid.Rows[j]["zbmc"].ToString());
                        qy_val = lstresult_jg[j];
                        // A unit text containing "%" switches to percentage calculation; for
                        // example, unit "%" gives taxway 1, and any unit without it keeps 0.
                        if (dtZBinFaid.Rows[j]["zbdw"].ToString().IndexOf("%") > -1)
                        {
                            taxway = 1;
                        }

                        // The deleZBFA call comes before addZB for each indicator; keep this order
                        // when changing how values are stored.
                        obj_BL_ZBCX.deleZBFA(JCRQ, zbid, falxmc, false, nsrsbm);
                        obj_BL_ZBCX.addZB(zbid, qy_wz, qy_val, ksrq, jsrq, taxway, falxmc, nsrsbm);

                    }
                    //获取方案执行结果
                    xsjg = obj_BL_FAXX.Get_ZXJG(fanrdm, ksrq, jsrq, faid, falxmc, gmjjhydm, falx, strjgz, strdbz, ref CheckResult, ref jgz, ref dbz, nsrsbm);
                }
                return CheckResult;

            }
            catch (Exception ex)
            {
                // Every exception ends here with true, the same value as missing data, and xsjg
                // may still hold its incoming value.
                return true;

            }



        }


        /// <summary>
        /// Chooses the tax type by substring match on the scheme kind name. The quarterly corporate
        /// income tax name is tested before the plain one because the plain name is contained in
        /// it; swapping them would send quarterly schemes to the plain check. An unmatched name
        /// returns false.
        /// </summary>
        public bool HD(string fazlmc, string nsrsbm, string JCRQ)
        {
            bool SBHD_exist = false;


            if (fazlmc.IndexOf("增值税") > -1)
            {


                SBHD_exist = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "增值税");
            }
            else if (fazlmc.IndexOf("营业税") > -1)
            {
                SBHD_exist = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "营业税");
            }
            else if (fazlmc.IndexOf("企业所得税(季)") > -1)
            {
                SBHD_exist = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "企业所得税(季)");
            }
            else if (fazlmc.IndexOf("企业所得税") > -1)
            {
                SBHD_exist = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "企业所得税");
            }

            return SBHD_exist;

        }

        /// <summary>
        /// Returns true as soon as anything is missing and false only when all data is present.
        /// While it succeeds, list receives one value per Z row.
        /// </summary>
        public bool Check(DataTable dtZB, DataTable dtZD, string fanrdm, string falxmc, string nsrsbm, string ksrq, string jsrq, ref List<double> list)
        {
            string jsgs = string.Empty;
            string jsgsdm = string.Empty;
            double jgzgs = 0.0;
            string strsename = string.Empty;
            bool qsbz = false; //是否缺少数据
            // Clearing first keeps values from a previous call from shifting the indexes that SJJC
            // relies on.
            list.Clear();

            //缺少的指标
            for (int i = 0; i < dtZB.Rows.Count; i++)
            {
                jsgs = Common.UserInfo.G_T(dtZB.Rows[i]["jsgs"].ToString());
                jsgsdm = Common.UserInfo.G_T(dtZB.Rows[i]["jsgsdm"].ToString());
                // A formula containing the 上期 marker under a scheme type containing 年累计, or a row
                // with an empty formula code, is treated as missing data.
                if ((jsgs.IndexOf("上期") > -1 && falxmc.IndexOf("年累计") > -1) || string.IsNullOrEmpty(jsgsdm))
                {
                    return true;
                }
                //获取申报实际数据
                jgzgs = obj_BL_FAXX.Get_GS_SJ(jsgsdm, nsrsbm, ksrq, jsrq, ref  qsbz);
                if (qsbz)
                {
                    return true;
                }

                list.Add(jgzgs);
            }

            //缺少的D类指标
            for (int f = 0; f < dtZD.Rows.Count; f++)
            {
                // D items are only checked for existence here. A row counts as missing when
                // Get_ZDB returns no rows for the taxpayer and period, and no values are
                // collected.
                SQLDAL.CSSZ.DB_ZDXX dbZD = new SQLDAL.CSSZ.DB_ZDXX();
                DataTable dtZD_List = dbZD.Get_ZDB(dtZD.Rows[f]["zdid"].ToString(), nsrsbm, ksrq, jsrq);
                if (dtZD_List.Rows.Count < 1)
                {

                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Collects ids by prefix and loads their definitions. For example, "Z3|+|Z7|D2" gives
        /// zbids "3,7," and the filter " and zbid in (3,7)". Tokens with any other first character
        /// are ignored.
        /// </summary>
        public DataTable GetZBorZD(string fanrdm, string type)
        {
            string zbids = string.Empty;
            string zdids = string.Empty;
            string[] fanrdms = fanrdm.Split('|');
            foreach (string str in fanrdms)
            {
                if (str.StartsWith("Z"))
                {
                    zbids += str.Substring(1) + ",";
                }
                if (str.StartsWith("D"))
                {
                    zdids += str.Substring(1) + ",";
                }
            }

            DataTable dt = new DataTable();
            // Substring drops the trailing comma. When no ids of the requested kind exist, the new
            // DataTable is returned with no columns and no rows.
            if (type.Equals("Z") && zbids.Length > 0)
            {
                dt = obj_BL_FAXX.Get_ZBXX(" and zbid in (" + zbids.Substring(0, zbids.Length - 1) + ")");
                return dt;
            }
            if (type.Equals("D") && zdids.Length > 0)
            {
                dt = obj_BL_FAXX.Get_ZDXX(" and zdid in (" + zdids.Substring(0, zdids.Length - 1) + ")");
            }

            return dt;
        }



        /// <summary>
        /// 税务核对方法
        /// </summary>
        /// <param name="nsrsbm">纳税人识别号</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <param name="faid">方案ID</param>
        /// <param name="famc">方案名称</param>
        /// <param name="fanrdm">方案内容代码</param>
        /// <param name="gmjjhydm">经济行业大类</param>
        /// <param name="bzz">BZZ代码处理</param>
        /// <param name="xsjg">执行结果</param>
        /// <returns></returns>
        public string SJJC_new(string nsrsbm, string ksrq, string jsrq, int faid, string famc, string fanrdm, string gmjjhydm, string bzz, ref string xsjg)
        {
            // Builds the expression gs by replacing each Z or D token with its value in
            // parentheses and appending the other tokens unchanged. BZMRZ is then substituted and
            // gs is run as a WHERE condition. For example, "Z3|>|BZMRZ" with Z3 = 12.5 and a
            // standard value of 10 becomes "(12.5)>10". The result is "异常" when rows come back,
            // "正常" otherwise, and "-999999" when a value is missing or an exception occurs.
            try
            {

                string mc = string.Empty;         //名称
                string szz = string.Empty;         //临时字段
                double jgzgs = 0.0;
                fanrdm = fanrdm.Replace("\r", "").Replace("\n", "");
                string[] fanrdms = fanrdm.Split('|');
                List<double> lstresult_jg = new List<double>();
                string gs = "";
                xsjg = "无数据";

                foreach (string str in fanrdms)
                {

                    System.Data.DataRow[] drs;
                    System.Data.DataRow dr;
                    if (str.StartsWith("Z"))
                    {


                        // The cache key is taxpayer, period start, period end and the full token
                        // including its prefix.
                        drs = BL_main.tb_jsz_zb.Select(" nsrsbm='" + nsrsbm + "' and ssqs='" + ksrq + "' and ssqz='" + jsrq + "' and id ='" + str + "'");
                        if (drs.Length > 0)
                        {
                            szz = drs[0]["value"].ToString();
                        }
                        else
                        {
                            // On a cache miss the value is computed through zb_value and cached
                            // even when it is "-999999", so a failed lookup is not repeated for
                            // the same key.
                            szz = zb_value(str.Substring(1), nsrsbm, ksrq, jsrq);
                            dr = BL_main.tb_jsz_zb.NewRow();
                            dr["nsrsbm"] = nsrsbm;
                            dr["ssqs"] = ksrq;
                            dr["ssqz"] = jsrq;
                            dr["id"] = str;
                            dr["value"] = szz;
                            BL_main.tb_jsz_zb.Rows.Add(dr);
                        }
                        gs += "(" + szz + ")";
                    }
                    else if (str.StartsWith("D"))
                    {
                        drs = BL_main.tb_jsz_zd.Select(" nsrsbm='" + nsrsbm + "' and ssqs='" + ksrq + "' and ssqz='" + jsrq + "' and id ='" + str + "'");
                        if (drs.Length > 0)
                        {
                            szz = drs[0]["value"].ToString();
                        }
                        else
                        {
                            string strmc = "";
                            szz = zd_value(str.Substring(1), nsrsbm, ksrq, jsrq, out strmc);
                            dr = BL_main.tb_jsz_zd.NewRow();
                            dr["nsrsbm"] = nsrsbm;
                            dr["ssqs"] = ksrq;
                            dr["ssqz"] = jsrq;
                            dr["id"] = str;
                            dr["value"] = szz;
                            BL_main.tb_jsz_zd.Rows.Add(dr);
                        }
                        gs += "(" + szz + ")";
                    }
                    else
                    {
                        gs = gs + str;
                    }
                    // One missing value stops the whole evaluation, and xsjg keeps "无数据".
                    if (szz == "-999999")
                        return "-999999";

                }

                // The standard value comes from BL_FAXX; the bzz argument is used only when that
                // value is empty or "-999999".
                string bzmrz = obj_BL_FAXX.Get_BZMRZ(faid, gmjjhydm, nsrsbm, ksrq, jsrq);

                if (string.IsNullOrEmpty(bzmrz) || bzmrz =="-999999")
                {
                    bzmrz = bzz;
                }

                // Every occurrence of BZMRZ in the built expression is replaced as plain text.
                gs = gs.Replace("BZMRZ", bzmrz);

                xsjg = "正常";

                     // The condition is applied to t_alrolio_yhdl, so rows come back only when
                     // that table has rows and the condition holds.
                     DataTable dt = SQLDAL.SqlHelper.Query(" select * from t_alrolio_yhdl where " + gs).Tables[0];
                     if (dt.Rows.Count > 0)
                     {
                        xsjg = "异常";
                     }
                return xsjg;
            }
            catch (Exception ex)
            {
                // If the query itself throws, xsjg already holds "正常" while "-999999" is returned,
                // so callers must check the return value.
                return "-999999";
            }
        }

        /// <summary>
        /// Loads the Z definition by id and expands its jsgsdm formula with the same token rules
        /// and shared caches as SJJC_new, recursing for nested Z tokens. The expression is then
        /// evaluated with a SELECT. For example, "D5|/|D6" with values 200 and 50 runs "select
        /// (200)/(50) from t_alrolio_yhdl" and returns the first cell as text.
        /// </summary>
        public string zb_value(string zbid, string nsrsbm, string ks, string js)
        {
            try
            {
                DataTable dt = obj_BL_FAXX.Get_ZBXX(" and zbid in  (" + zbid + " )");
                if (dt.Rows.Count > 0)
                {
                    // Only the first definition row is used.
                    string jsgsdm = Common.UserInfo.G_T(dt.Rows[0]["jsgsdm"].ToString());
                    string[] fanrdms = jsgsdm.Split('|');
                    string strsql = "", szz = "";
                    System.Data.DataRow[] drs;
                    System.Data.DataRow dr;
                    foreach (string str in fanrdms)
                    {
                        if (str.StartsWith("Z"))
                        {
                            drs = BL_main.tb_jsz_zb.Select(" nsrsbm='" + nsrsbm + "' and ssqs='" + ks + "' and ssqz='" + js + "' and id ='" + str + "'");
                            if (drs.Length > 0)
                            {
                                szz = drs[0]["value"].ToString();
                            }
                            else
                            {
                                szz = zb_value(str.Substring(1), nsrsbm, ks, js);
                                dr = BL_main.tb_jsz_zb.NewRow();
                                dr["nsrsbm"] = nsrsbm;
                                dr["ssqs"] = ks;
                                dr["ssqz"] = js;
                                dr["id"] = str;
                                dr["value"] = szz;
                                BL_main.tb_jsz_zb.Rows.Add(dr);
                            }
                            strsql += "(" + szz + ")";
                        }
                        else if (str.StartsWith("D"))
                        {
                            drs = BL_main.tb_jsz_zd.Select(" nsrsbm='" + nsrsbm + "' and ssqs='" + ks + "' and ssqz='" + js + "' and id ='" + str + "'");
                            if (drs.Length > 0)
                            {
                                szz = drs[0]["value"].ToString();
                            }
                            else
                            {
                                string mc = "";
                                szz = zd_value(str.Substring(1), nsrsbm, ks, js,out mc);
                                dr = BL_main.tb_jsz_zd.NewRow();
                                dr["nsrsbm"] = nsrsbm;
                                dr["ssqs"] = ks;
                                dr["ssqz"] = js;
                                dr["id"] = str;
                                dr["value"] = szz;
                                BL_main.tb_jsz_zd.Rows.Add(dr);
                            }
                            strsql += "(" + szz + ")";
                        }
                        else
                        {
                            strsql = strsql + str;

                        }
                        if (szz == "-999999")
                        {
                            return "-999999";
                        }
                    }
                    // The expression is evaluated as a select-list item over t_alrolio_yhdl, and
                    // only the first row's first column is read.
                    DataTable dtr = SQLDAL.SqlHelper.Query(" select " + strsql + " from t_alrolio_yhdl ").Tables[0];
                    if (dtr.Rows.Count > 0)
                    {
                        // An empty first cell, for example a database NULL, is turned into
                        // "-999999" like the other failures.
                        return dtr.Rows[0][0].ToString() == "" ? "-999999" : dtr.Rows[0][0].ToString();
                    }
                }
                return "-999999";
            }
            catch
            {
                return "-999999";
            }
        }

        public string zd_value(string zdid, string nsrsbm, string ks, string js,out string mc)
        {
            mc = "";
            try
            {
                DataTable dt = obj_BL_FAXX.Get_ZDXX(" and zdid in  (" + zdid + " )");
                if (dt.Rows.Count > 0)
                {
                    mc = Common.UserInfo.G_T(dt.Rows[0]["zdmc"].ToString());
                    // Single quotes are doubled so each value stays a single literal when the
                    // template puts it inside quotes.
                    string safeNsrsbm = nsrsbm == null ? null : nsrsbm.Replace("'", "''");
                    string safeKs = ks == null ? null : ks.Replace("'", "''");
                    string safeJs = js == null ? null : js.Replace("'", "''");
                    // String.Replace with a null new value removes the placeholder, so a null
                    // argument leaves its placeholder empty in the SQL text.
                    string sql = Common.UserInfo.G_T(dt.Rows[0]["zdsql"].ToString()).Replace("@nsrsbm", safeNsrsbm).Replace("@ksrq", safeKs).Replace("@jsrq", safeJs).Replace("@months", Convert.ToString(Common.Data_Disposal.MonthDiff(js, ks) + 1));
                    DataTable dtr = SQLDAL.SqlHelper.Query(sql).Tables[0];
                    if (dtr.Rows.Count > 0)
                    {
                        return dtr.Rows[0][0].ToString() == "" ? "-999999" : dtr.Rows[0][0].ToString();
                    }
                }
                return "-999999";
            }
            catch
            {
                // mc is cleared again because an exception may occur after it was set from the
                // definition.
                mc = "";
                return "-999999";
            }
        }


        /// <summary>
        /// 方案指标重构
        /// </summary>
        /// <param name="faid"></param>
        /// <param name="nsrsbm"></param>
        /// <param name="ssqs"></param>
        /// <param name="ssqz"></param>
        /// <returns></returns>
        public SortedList<string, string> GetZdByFaid(int faid, string nsrsbm, string ssqs, string ssqz)
        {
            // Loads the scheme by faid and expands every Z token through its nested formulas down
            // to D items. It returns D item names mapped to their value strings, sorted by name,
            // and the result is empty when no scheme row exists.
            SQLDAL.DB_Common db_common = new SQLDAL.DB_Common();
            DataTable dt_fa_xx = db_common.GetFaxx(" and faid =" + faid);
            SortedList<string, string> lst_zd_faid = new System.Collections.Generic.SortedList<string, string>();
            // Only the D cache is created here, because this path reads and writes tb_jsz_zd
            // alone.
            if (BL_main.tb_jsz_zd == null)
            {
                string[] values;
                values = new string[]{ "nsrsbm", "ssqs", "ssqz","id","value"};
                BL_main.tb_jsz_zd = Common.Data_Disposal.createtabel(values);
            }
            if (dt_fa_xx.Rows.Count > 0)
            {
                
                // Only the first scheme row returned for faid is expanded.
                string[] fanrdms = Common.UserInfo.G_T(dt_fa_xx.Rows[0]["fanrdm"].ToString()).Split('|');
                foreach (string str in fanrdms)
                {
                    if (str.StartsWith("Z"))
                    {
                        //进入指标的重构  该方案指标中如果含有D类指标则需要展开
                        GetZB_Faid(nsrsbm, ssqs, ssqz, str, ref lst_zd_faid);
                    }
                    else if (str.StartsWith("D") && str != "")
                    {
                        GetZD_Faid(nsrsbm, ssqs, ssqz, str, ref lst_zd_faid);

                    }
                }
            }
            return lst_zd_faid;
        }

        /// <summary>
        /// 根据方案指标 找出所有的D类指标
        /// </summary>
        /// <param name="nsrsbm"></param>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <param name="zbid"></param>
        /// <param name="lst_zd_faid"></param>
        private void GetZB_Faid(string nsrsbm, string ksrq, string jsrq, string zbid, ref SortedList<string, string> lst_zd_faid)
        {
            //获取zb具体信息
            DataTable dt = obj_BL_FAXX.Get_ZBXX(" and zbid in  (" + zbid.Substring(1) + " )");
            // A Z token with no definition row adds nothing. Nested Z tokens are expanded
            // recursively until only D items remain.
            if (dt.Rows.Count > 0)
            {
                string jsgsdm = Common.UserInfo.G_T(dt.Rows[0]["jsgsdm"].ToString());
                string[] fanrdms = jsgsdm.Split('|');
                foreach (string str in fanrdms)
                {
                    //重复直到都是D类指标为止
                    if (str.StartsWith("Z"))
                    {
                        GetZB_Faid(nsrsbm, ksrq, jsrq, str, ref lst_zd_faid);
                    }
                    else if (str.StartsWith("D"))
                    {
                        GetZD_Faid(nsrsbm, ksrq, jsrq, str, ref lst_zd_faid);
                    }
                }
            }
        }

        /// <summary>
        /// 增加D类指标的sortedList
        /// </summary>
        /// <param name="nsrsbm"></param>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <param name="item"></param>
        /// <param name="lst_zd_faid"></param>
        private void GetZD_Faid(string nsrsbm, string ksrq, string jsrq, string item, ref SortedList<string, string> lst_zd_faid)
        {
            // The id after the "D" prefix is matched as a quoted text value.
            DataTable dt = obj_BL_FAXX.Get_ZDXX(" and zdid = '" + item.Substring(1) + "'");

            if (dt.Rows.Count == 0)
            {
                return;
            }

            // The trimmed name is the key. Two D ids with the same name keep only the first one
            // reached, and an item already in the list is not looked up again.
            string mc = Common.UserInfo.G_T(dt.Rows[0]["zdmc"].ToString().Trim());

            if (lst_zd_faid.ContainsKey(mc))
            {
                return;
            }
            string szz="";
            System.Data.DataRow[] drs;
            System.Data.DataRow dr;

            
            
            // This is the same cache used by SJJC_new and zb_value, so a D value computed by any
            // of them is reused for the same taxpayer and period.
            drs = BL_main.tb_jsz_zd.Select(" nsrsbm='" + nsrsbm + "' and ssqs='" + ksrq + "' and ssqz='" + jsrq + "' and id ='" + item + "'");
            if (drs.Length > 0)
            {
                szz = drs[0]["value"].ToString();
            }
            else
            {
                string strmc = "";
                szz = zd_value(item.Substring(1), nsrsbm, ksrq, jsrq, out strmc);
                dr = BL_main.tb_jsz_zd.NewRow();
                dr["nsrsbm"] = nsrsbm;
                dr["ssqs"] = ksrq;
                dr["ssqz"] = jsrq;
                dr["id"] = item;
                dr["value"] = szz;
                BL_main.tb_jsz_zd.Rows.Add(dr);

            }

            // The stored value may be "-999999" when the item could not be computed, and callers
            // see that marker in the returned list.
            lst_zd_faid.Add(mc, szz);
        }

    }
}
