/*
 * Imports taxpayer, tax-item and tax-registration data from XML files found under the shared
 * static path, writing every record through one BL_SJDR instance. Each public DR_ method looks up
 * a file name with BL_Common.GetFiles and checks that the file exists. If it does, the method
 * hands the file to a parser and counts it as 1, or returns 0 otherwise. Parsers either read the
 * first table of a DataSet.ReadXml result or walk XmlDocument nodes by element name, build model
 * objects and hand them on to obj_BL_SJDR. path must be set before any DR_ call, and DR_szhd reads
 * the same registration file twice, once per section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.IO;

using DevComponents.DotNetBar;
namespace EvnoVik.BL.SJDR
{
    public class BL_HDSJ
    {
        /// <summary>
        /// Single data-access object shared by every parser, so all inserts and lookups in this
        /// class go through it.
        /// </summary>
        EvnoVik.BL.BL_SJDR obj_BL_SJDR = new EvnoVik.BL.BL_SJDR();
        /// <summary>
        /// Static, so it is shared by all instances; every file lookup searches this folder, and
        /// with it unset the lookups run against an empty path.
        /// </summary>
        public static string path = "";
        /// <summary>
        /// 导入纳税人信息（广州版）
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public int DR_nsrxx(string username, int BS)
        {
            // The result is 1 only when both the taxpayer file and the bank file are found; if
            // either is missing nothing is imported and 0 is returned.
            int result = 0;
            string nsrxxfile = BL_Common.GetFiles(path, "_DJ_NSRXX_", 19);
            string yhxxfile = BL_Common.GetFiles(path, "_DJ_YHXX_", 19);
            if (File.Exists(nsrxxfile) && File.Exists(yhxxfile))
            {
                // nsrxx catches its own exceptions and shows a message, so the count is still
                // incremented when the import fails partway.
                nsrxx(nsrxxfile, yhxxfile, username, BS);
                result += 1;
            }
            return result;
        }

        /// <summary>
        /// 导入纳税人信息（广州版） 内部方法
        /// </summary>
        /// <param name="nsrxxfile"></param>
        /// <param name="yhxxfile"></param>
        /// <param name="username"></param>
        /// <param name="BS"></param>
        private void nsrxx(string nsrxxfile, string yhxxfile, string username, int BS)
        {
            try
            {
                // The bank file is read first, and only its first row is used, applied identically
                // to every taxpayer row below.
                DataSet yhxx = new DataSet();
                yhxx.ReadXml(yhxxfile);
                DataSet ds = new DataSet();
                ds.ReadXml(nsrxxfile);
                // Only the first table is read; each of its rows becomes one taxpayer record.
                int n = ds.Tables[0].Rows.Count;
                for (int i = 0; i < n; i++)
                {
                    Model.T_ALROLIO_NSRXX nsrxx = new Model.T_ALROLIO_NSRXX();
                    nsrxx.Nsrnm = ds.Tables[0].Rows[i]["NSRNM"].ToString();
                    nsrxx.Nsrsbm = ds.Tables[0].Rows[i]["NSRSBM"].ToString();
                    nsrxx.Nsrmc = ds.Tables[0].Rows[i]["NSRMC"].ToString();
                    nsrxx.Djlxdm = ds.Tables[0].Rows[i]["DJLXDM"].ToString();
                    nsrxx.Djlxmc = ds.Tables[0].Rows[i]["DJLXDM_MC"].ToString();
                    nsrxx.Zclxdm = ds.Tables[0].Rows[i]["ZCLXDM"].ToString();
                    nsrxx.Zclxmc = ds.Tables[0].Rows[i]["ZCLXDM_MC"].ToString();
                    nsrxx.Gmjjhydm = ds.Tables[0].Rows[i]["GMJJHYDM"].ToString();
                    nsrxx.Gmjjhymc = ds.Tables[0].Rows[i]["GMJJHYDM_MC"].ToString();
                    nsrxx.Swjgdm = ds.Tables[0].Rows[i]["GLJGDM"].ToString();
                    nsrxx.Swjgmc = ds.Tables[0].Rows[i]["GLJGDM_MC"].ToString();
                    nsrxx.Zzsnslxdm = ds.Tables[0].Rows[i]["ZZSNSLXDM"].ToString();
                    nsrxx.Zzsnslxmc = ds.Tables[0].Rows[i]["ZZSNSLXDM_MC"].ToString();
                    nsrxx.Bs = BS;
                    // Indexing a DataRow by a column that does not exist throws, so a file without
                    // JYFW still imports with an empty business scope.
                    try
                    {
                        nsrxx.Zynr = ds.Tables[0].Rows[i]["JYFW"].ToString();
                    }
                    catch
                    {
                        nsrxx.Zynr = "";
                    }
                    nsrxx.Scjydz = ds.Tables[0].Rows[i]["JYDZ"].ToString();
                    nsrxx.Zcdz = ds.Tables[0].Rows[i]["ZCDZ"].ToString();
                    nsrxx.Fddbr = ds.Tables[0].Rows[i]["FRXM"].ToString();
                    // "-" stays as the bank and account value when the bank table has no rows.
                    nsrxx.Khyh = "-";
                    nsrxx.Yhzh = "-";
                    // If the bank file yields no table at all, Tables[0] throws and the outer
                    // catch ends the whole import.
                    if (yhxx.Tables[0].Rows.Count > 0)
                    {
                        nsrxx.Khyh = yhxx.Tables[0].Rows[0]["YHHBDM_MC"].ToString();
                        nsrxx.Yhzh = yhxx.Tables[0].Rows[0]["YHZH"].ToString();
                    }

                    // A taxpayer is inserted only when no record exists for its trimmed
                    // identifier; existing taxpayers are skipped, not updated.
                    if (obj_BL_SJDR.Get_NSRXX(nsrxx.Nsrsbm.Trim()).Rows.Count == 0)
                    {
                        // Add_NSRXX is the left operand, so it runs whatever BS is; only when BS
                        // is 0 and the insert reports rows does the new taxpayer become the
                        // current user's. With several rows, the last one inserted wins.
                        if (obj_BL_SJDR.Add_NSRXX(nsrxx) > 0&&BS==0) //主表导入成功
                        {
                            Common.UserInfo.str_nsrnm = nsrxx.Nsrnm; Common.UserInfo.str_nsrsbm = nsrxx.Nsrsbm;
                            Model.T_ALROLIO_YHDL yhdl = new Model.T_ALROLIO_YHDL();
                            yhdl.Yhmc = username;
                            yhdl.NSRNM = nsrxx.Nsrnm; yhdl.NSRSBM = nsrxx.Nsrsbm;
                            obj_BL_SJDR.updateUser(yhdl);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure stops the remaining rows, while rows already added stay stored.
                Common.ShowMsg.Show(e.Message);
            }
        }

        /// <summary>
        /// 导入数据 - 征收品目
        /// </summary>
        /// <returns></returns>
        public int DR_zspm()
        {
            int result = 0;
            string filename = BL_Common.GetFiles(path, "DM1_SB_ZSPM", 0);
            if (File.Exists(filename))
            {
                zspm(filename);
                result += 1;
            }
            return result;
        }
        /// <summary>
        /// 1征收品目
        /// </summary>
        /// <param name="filename"></param>
        public void zspm(string filename)
        {
            // Columns are read by position: 0 item code, 2 category code, 3 name, 4 and 5 the two
            // rates; column 1 is skipped.
            DataSet ds = new DataSet();
            ds.ReadXml(filename);
            int rows = ds.Tables[0].Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                Model.T_ALROLIO_DM_ZSPM mod = new Model.T_ALROLIO_DM_ZSPM();
                string ZSXMDM = ds.Tables[0].Rows[i][0].ToString();
                string ZSPMDM = ds.Tables[0].Rows[i][2].ToString();
                string ZSPMMC = ds.Tables[0].Rows[i][3].ToString();
                // Empty rates become "0", so "" gives 0m and "0.03" gives 0.03m. Text that is not
                // a number makes Convert.ToDecimal throw out of DR_zspm, and rows already added
                // stay stored.
                string SL = ds.Tables[0].Rows[i][4].ToString() == "" ? "0" : ds.Tables[0].Rows[i][4].ToString();
                string ZSL = ds.Tables[0].Rows[i][5].ToString() == "" ? "0" : ds.Tables[0].Rows[i][5].ToString();
                mod.ZSXMDM = ZSXMDM;
                mod.ZSPMDM = ZSPMDM;
                mod.ZSPMMC = ZSPMMC;
                mod.SL = Convert.ToDecimal(SL);
                mod.ZSL = Convert.ToDecimal(ZSL);
                // Rows are added as read, with no duplicate check in this method.
                obj_BL_SJDR.Add_ZSPM(mod);
            }
        }
        /// <summary>
        /// 导入数据 - 经营项目
        /// </summary>
        /// <returns></returns>
        public int DR_jyxm()
        {
            int result = 0;
            string filename = BL_Common.GetFiles(path, "DM1_DJ_JYXM", 0);
            if (File.Exists(filename))
            {
                jyxm(filename);
                result += 1;
            }
            return result;
        }
        /// <summary>
        /// 1经营项目
        /// </summary>
        /// <param name="filename"></param>
        public void jyxm(string filename)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(filename);
            int rows = ds.Tables[0].Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                Model.T_ALROLIO_DM_JYXM mod = new Model.T_ALROLIO_DM_JYXM();
                // Columns are read by name here, so a file missing any of them throws on the first
                // row.
                string JYXMDM = ds.Tables[0].Rows[i]["JYXMDM"].ToString();
                string JYXMLX = ds.Tables[0].Rows[i]["JYXMLX"].ToString();
                string JYXMMC = ds.Tables[0].Rows[i]["JYXMMC"].ToString();
                // An empty YSSDL becomes 0, the same as the rates in zspm.
                string YSSDL = ds.Tables[0].Rows[i]["YSSDL"].ToString() == "" ? "0" : ds.Tables[0].Rows[i]["YSSDL"].ToString();
                string ZSPMDM = ds.Tables[0].Rows[i]["ZSPMDM"].ToString();
                string ZSXMDM = ds.Tables[0].Rows[i]["ZSXMDM"].ToString();
                mod.JYXMDM = JYXMDM;
                mod.JYXMLX = JYXMLX;
                mod.JYXMMC = JYXMMC;
                mod.YSSDL = Convert.ToDecimal(YSSDL);
                mod.ZSPMDM = ZSPMDM;
                mod.ZSXMDM = ZSXMDM;
                obj_BL_SJDR.Add_JYXM(mod);
            }
        }
        /// <summary>
        /// 导入数据 - 税种核定（税种登记与税种品目）
        /// </summary>
        /// <returns>导入的文件数</returns>
        public int DR_szhd()
        {
            // Both calls look up the same _DJ_SZDZ_ pattern, so one found file is counted twice.
            return DR_SZDZ() + DR_SZPM();
        }
        /// <summary>
        /// 导入数据 - 税种登记
        /// </summary>
        /// <returns></returns>
        public int DR_SZDZ()
        {
            int result = 0;
            string szhdfile = BL_Common.GetFiles(path, "_DJ_SZDZ_", 19);
            if (File.Exists(szhdfile))
            {
                szdz(szhdfile);
                result += 1;
            }
            return result;
        }
        private void szdz(string szhdfile)
        {
            // Child elements of the root are walked in document order. An NSRSBM element sets the
            // identifier used for every Row in the sections after it, so a section that comes
            // before any NSRSBM gets "".
            XmlDocument szhdXmlDoc = new XmlDocument();
            szhdXmlDoc.Load(szhdfile);
            XmlNode root = szhdXmlDoc.DocumentElement;
            string nsrsbm = "";
            SortedList<string, Model.T_ALROLIO_DJ_SZDZ> szlist = new SortedList<string, Model.T_ALROLIO_DJ_SZDZ>();
            foreach (XmlNode node in root.ChildNodes) //单位
            {
                if (node.Name == "NSRSBM")
                {
                    nsrsbm = node.InnerText.Trim();
                }
                if (node.Name == "SZDZ") //明细
                {
                    foreach (XmlNode node2 in node.ChildNodes) //明细
                    {
                        if (node2.Name == "Row")
                        {
                            // Child names not listed in the switch are ignored; fields with no
                            // matching element keep the model's defaults.
                            int ChildNodenum = node2.ChildNodes.Count;
                            Model.T_ALROLIO_DJ_SZDZ sz = new Model.T_ALROLIO_DJ_SZDZ();
                            sz.NSRSBM = nsrsbm;
                            for (int a = 0; a < ChildNodenum; a++)
                            {
                                switch (node2.ChildNodes[a].Name)
                                {
                                    case "ZSXMDM": sz.ZSXMDM = node2.ChildNodes[a].InnerText; break; //征收项目代码
                                    case "ZSXMDM_MC": sz.ZSXMDM_MC = node2.ChildNodes[a].InnerText; break; //征收项目名称
                                    case "DZZSXMDM": sz.DZZSXMDM = node2.ChildNodes[a].InnerText; break; //对账征收项目代码
                                    case "DZZSXMDM_MC": sz.DZZSXMDM_MC = node2.ChildNodes[a].InnerText; break; //对账征收项目名称
                                    case "DZZSPM": sz.DZZSPM = node2.ChildNodes[a].InnerText; break; //对账征收品目
                                    case "DZZSPM_MC": sz.DZZSPM_MC = node2.ChildNodes[a].InnerText; break; //对账征收品目名称
                                    // An empty rate or amount is stored as 0; text that is not a
                                    // number throws and aborts the whole file, since nothing is
                                    // saved until the walk ends.
                                    case "HDSL": sz.HDSL = node2.ChildNodes[a].InnerText == "" ? Convert.ToDecimal("0") : Convert.ToDecimal(node2.ChildNodes[a].InnerText); break; //核定税率
                                    case "YNSE": sz.YNSE = node2.ChildNodes[a].InnerText == "" ? Convert.ToDecimal("0") : Convert.ToDecimal(node2.ChildNodes[a].InnerText); break; //预纳税额
                                } //switch
                            }
                            // Rows are keyed by item code alone, so a later row with the same code
                            // is dropped and the first one kept. A Row without ZSXMDM leaves the
                            // key null, which SortedList rejects with an exception.
                            if (!szlist.Keys.Contains(sz.ZSXMDM))
                            {
                                szlist.Add(sz.ZSXMDM, sz);
                            }
                        }
                    }//FOR
                }
            }//FOR
            // The whole collected list is passed in one call after the walk, ordered by key.
            obj_BL_SJDR.Add_SZDZ(szlist);
        }
        /// <summary>
        /// 导入数据 - 税种品目
        /// </summary>
        /// <returns></returns>
        public int DR_SZPM()
        {
            int result = 0;
            // Same file as DR_SZDZ; szpm reads its SZPM sections instead of SZDZ.
            string szhdfile = BL_Common.GetFiles(path, "_DJ_SZDZ_", 19);
            if (File.Exists(szhdfile))
            {
                szpm(szhdfile);
                result += 1;
            }
            return result;
        }
        private void szpm(string szhdfile)
        {
            // The walk is the same as in szdz, including the rule that NSRSBM must come before the
            // sections it applies to.
            XmlDocument szhdXmlDoc = new XmlDocument();
            szhdXmlDoc.Load(szhdfile);
            XmlNode root = szhdXmlDoc.DocumentElement;
            string nsrsbm = "";
            SortedList<string, Model.T_ALROLIO_DJ_SZPM> szpmlist = new SortedList<string, Model.T_ALROLIO_DJ_SZPM>();
            foreach (XmlNode node in root.ChildNodes) //单位
            {
                if (node.Name == "NSRSBM")
                {
                    nsrsbm = node.InnerText.Trim();
                }
                if (node.Name == "SZPM") //明细
                {
                    foreach (XmlNode node2 in node.ChildNodes) //明细
                    {
                        if (node2.Name == "Row")
                        {
                            int ChildNodenum = node2.ChildNodes.Count;
                            Model.T_ALROLIO_DJ_SZPM sz = new Model.T_ALROLIO_DJ_SZPM();
                            sz.NSRSBM = nsrsbm;
                            for (int a = 0; a < ChildNodenum; a++)
                            {
                                switch (node2.ChildNodes[a].Name)
                                {
                                    case "ZSXMDM": sz.ZSXMDM = node2.ChildNodes[a].InnerText; break; //征收项目代码
                                    case "ZSXMDM_MC": sz.ZSXMDM_MC = node2.ChildNodes[a].InnerText; break; //征收项目名称
                                    case "ZSPMDM": sz.ZSPMDM = node2.ChildNodes[a].InnerText; break; //征收品目代码
                                    case "ZSPMDM_MC": sz.ZSPMDM_MC = node2.ChildNodes[a].InnerText; break; //征收品目名称
                                } //switch
                            }
                            // The key joins both codes, so item "A" with categories "B" and "C"
                            // gives "A|B" and "A|C", both kept; only an exact repeat of the pair
                            // is dropped.
                            if (!szpmlist.Keys.Contains(sz.ZSXMDM + "|" + sz.ZSPMDM))
                            {
                                szpmlist.Add(sz.ZSXMDM + "|" + sz.ZSPMDM, sz);
                            }
                        }
                    }//FOR
                }
            }//FOR
            // Saved in one call after all sections are read, so a parse error leaves nothing
            // stored from this file.
            obj_BL_SJDR.Add_SZPM(szpmlist);
        }
    }
}
