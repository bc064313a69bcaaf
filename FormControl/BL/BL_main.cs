/*
 * Refreshes a taxpayer's indicator records for one plan and produces its result text. SJJC first
 * asks HD whether the filing data must be fetched again, keyed by the tax kind found in fazlmc. It
 * then uses GetZBorZD to turn the plan content code into an indicator table and a bill table.
 * Check computes every indicator value and confirms that each bill has data for the period. Only
 * when Check reports no problem does SJJC replace the stored indicator records and call Get_ZXJG
 * for the result. Check must run before the replacement loop, because it fills the value list that
 * the loop reads by row position.
 */
using System;

namespace FormControl.BL
{
    /// <summary>
    /// 公用方法
    /// </summary>
    class BL_main
    {

        /// <summary>
        /// 指标查询
        /// </summary>
        FormControl.BL.CYRORIA.BL_ZBCX obj_BL_ZBCX = new FormControl.BL.CYRORIA.BL_ZBCX();

        /// <summary>
        /// Supplies SBHD, Get_GS_SJ, Get_ZXJG and the DB_FAXX property below.
        /// </summary>
        Bussiness.BL_FAXX obj_BL_FAXX = new Bussiness.BL_FAXX();

        FormControl.BL.CSSZ.BL_ZBXX obj_BL_ZBXX = new FormControl.BL.CSSZ.BL_ZBXX();

        BL_common obj_comm = new BL_common();

        /// <summary>
        /// 方案信息
        /// </summary>
        public SQLDAL.CSSZ.DB_FAXX DB_FAXX
        {
            // Passes through the instance held by obj_BL_FAXX, so callers and this class share the
            // same object.
            get { return obj_BL_FAXX.DB_FAXX; }
        }

        /// <summary>
        /// 双击查询结果
        /// </summary>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="falxmc">方案类型名称</param>
        /// <param name="JCRQ">检测日期</param>
        /// <param name="fazlmc">方案种类名称</param>
        /// <param name="jgz">结果值</param>
        /// <param name="dbz">定比值</param>
        /// <returns>检测通过返回true</returns>
        public bool SJJC(string nsrsbm,string falxmc, string JCRQ, string ksrq, string jsrq, string fazlmc, int faid, string famc, string fanrdm, string falx, string gmjjhydm, string strjgz, string strdbz, ref string xsjg, ref System.Collections.Generic.List<double> jgz, ref System.Collections.Generic.List<double> dbz)
        {

            try
            {
                bool bFaguan = false;   //是否重新获取单据数据
                int zbid = 0;
                double zbz = 0;
                string zbmc = string.Empty;
                int result = 0;

                bool bln = false;
                System.Collections.Generic.List<double> listzb = new System.Collections.Generic.List<double>();

                // Line breaks are stripped before parsing so that a trailing newline does not stay
                // attached to the last id after the split on '|'.
                fanrdm = fanrdm.Replace("\r", "").Replace("\n", "");
                bFaguan = HD(fazlmc, nsrsbm, JCRQ);
                // When no refetch is needed, jgz gets a single 0 and the call counts as passed
                // without touching any stored record.
                if (!bFaguan)
                {
                    jgz.Add(0);
                    return true;
                }
                //获取纳税人上报的指标
                System.Data.DataTable dtZB = GetZBorZD(fanrdm, "Z");
                System.Data.DataTable dtZD = GetZBorZD(fanrdm, "D");
                //获取决策单个指标
                bln = Check(dtZB, dtZD, fanrdm, falxmc, nsrsbm, ksrq, jsrq, ref listzb);
                //检测单个指标
                if (!bln)
                {
                    for (int i = 0; i < dtZB.Rows.Count; i++)
                    {
                        int zbfaLx = 0;
                        zbid = Convert.ToInt32(dtZB.Rows[i]["zbid"].ToString());
                        zbmc = Common.UserInfo.G_T(dtZB.Rows[i]["zbmc"].ToString());
                        // Index i matches because Check added exactly one value per dtZB row, in
                        // row order.
                        zbz = listzb[i];
                        // A unit containing "%" marks the indicator as type 1; any other unit
                        // leaves it at 0.
                        if (dtZB.Rows[i]["zbdw"].ToString().IndexOf("%") > -1)
                        {
                            zbfaLx = 1;
                        }
                        //删除原来的指标方案
                        obj_BL_ZBCX.deleZBFA(JCRQ, zbid, falxmc, false, nsrsbm);
                        //添加新指标
                        result = obj_BL_ZBCX.addZB(zbid, zbmc, zbz, ksrq, jsrq, zbfaLx, falxmc, nsrsbm);

                    }

                    // Get_ZXJG can overwrite bln through ref, and that value is what the method
                    // returns.
                    xsjg = obj_BL_FAXX.Get_ZXJG(fanrdm, ksrq, jsrq, faid, falxmc, gmjjhydm, falx, strjgz, strdbz, ref bln, ref jgz, ref dbz, nsrsbm);
                }

                return bln;
            }
            catch (Exception)
            {
                // Any exception is reported as true, the same value a passing check returns.
                return true;
            }

        }

        /// <summary>
        /// 是否要重新获取单据数据
        /// </summary>
        /// <param name="fazlmc">方案种类名称</param>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="JCRQ">检测日期</param>
        /// <returns>true为需要重新获取</returns>
        public bool HD(string fazlmc,string nsrsbm, string JCRQ)
        {
            bool bFaguan = false;

            // Only the first match is used; a name matching none of these leaves the result false.
            if (fazlmc.IndexOf("增值税") > -1)
            {
                bFaguan = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "增值税");
            }
            else if (fazlmc.IndexOf("营业税") > -1)
            {
                bFaguan = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "营业税");
            }
            else if (fazlmc.IndexOf("企业所得税(季)") > -1)
            {
                bFaguan = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "企业所得税(季)");
            }
            else if (fazlmc.IndexOf("企业所得税") > -1)
            {
                bFaguan = obj_BL_FAXX.SBHD(nsrsbm, JCRQ, "企业所得税");
            }
            return bFaguan;
        }

        /// <summary>
        /// Returns true to stop processing as soon as an indicator cannot be computed or a bill has
        /// no data; false means everything is ready.
        /// </summary>
        public bool Check(System.Data.DataTable dtZB, System.Data.DataTable dtZD, string fanrdm, string falxmc, string nsrsbm, string ksrq, string jsrq, ref System.Collections.Generic.List<double> list)
        {
            string jsgs = string.Empty;
            string jsgsdm = string.Empty;
            double zbz = 0;
            string zbmc = string.Empty;
            bool bln = false;
            list.Clear();
            for (int i = 0; i < dtZB.Rows.Count; i++)
            {
                jsgs = Common.UserInfo.G_T(dtZB.Rows[i]["jsgs"].ToString());
                jsgsdm = Common.UserInfo.G_T(dtZB.Rows[i]["jsgsdm"].ToString());

                // A formula that refers to "上期" is refused for a "年累计" plan type.
                if (jsgs.IndexOf("上期") > -1 && falxmc.IndexOf("年累计") > -1)
                {
                    return true;
                }
                if (string.IsNullOrEmpty(jsgsdm))
                {
                    return true;
                }
                // Get_GS_SJ reports failure by setting bln through ref.
                zbz = obj_BL_FAXX.Get_GS_SJ(jsgsdm, nsrsbm, ksrq, jsrq, ref bln);
                if (bln)
                {
                    return true;
                }
                list.Add(zbz);

            }
            // Bills are checked only after all indicators succeed; one bill with no rows for the
            // period stops the whole check.
            for (int j = 0; j < dtZD.Rows.Count; j++)
            {
                SQLDAL.CSSZ.DB_ZDXX DB = new SQLDAL.CSSZ.DB_ZDXX();
                System.Data.DataTable dt = DB.Get_ZDB(dtZD.Rows[j]["zdid"].ToString(), nsrsbm, ksrq, jsrq);
                if (dt.Rows.Count < 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获取纳税人指标or账单
        /// </summary>
        /// <param name="fanrdm">方案内容代码</param>
        /// <param name="type">类型</param>
        /// <returns>返回纳税人账单或指标</returns>
        public System.Data.DataTable GetZBorZD(string fanrdm, string type)
        {

            
            string zbs = string.Empty;
            string zd = string.Empty;
            // For "Z12|Z15|D3", zbs becomes "12,15," and zd becomes "3,"; tokens starting with
            // neither letter are ignored.
            string[] sz = fanrdm.Split('|');
            foreach (var temp in sz)
            {
                if (temp.StartsWith("Z"))
                {
                    zbs += temp.Substring(1) + ",";
                }
                if (temp.StartsWith("D"))
                {
                    zd += temp.Substring(1) + ",";
                }
            }

            // Stays an empty table when type is neither "Z" nor "D" or no token matched, so
            // callers' row loops run zero times.
            System.Data.DataTable dtsb = new System.Data.DataTable();
            if (type.Equals("Z") && zbs.Length>0)
            {
                // The trailing comma is cut off, turning "12,15," into "12,15".
                dtsb = obj_BL_ZBXX.GET_ZBXX(zbs.Substring(0, zbs.Length - 1));
            }
            else if (type.Equals("D") && zd.Length>0)
            {
                dtsb = obj_BL_ZBXX.GET_ZDXX(zd.Substring(0, zd.Length - 1));
            }
            return dtsb;
        }
    }
}
