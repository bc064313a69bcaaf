/*
 * Imports XML tax-return files into the data layer. imp walks a list of ysb entries and sends each
 * file, by its sz code, to a parser. Each parser loads the file, scans the root's RecID children
 * by their TableName attribute, builds model records and hands them to the shared BL_SJDR instance
 * for saving. Period and filing dates are cut to yyyyMM from characters 0-3 and 5-6 of the date
 * text. Header nodes must come before data nodes in the file, because header values are copied
 * into each record when it is created. Parsers turn any exception into false, and imp stops at the
 * first false.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using Model;
using Common;

namespace EvnoVik.BL.SD_TalmeRel
{
    /// <summary>
    /// Every parser in one imp call saves through the same BL_SJDR instance held in the field
    /// below.
    /// </summary>
    public class BL_SBSJ
    {

        //主数据
        BL_SJDR obj_BL_SJDR = new BL_SJDR();


        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="lst_ysb">以税表list</param>
        /// <param name="mainFrom">所在form</param>
        public bool imp(List<ysb> lst_ysb, ProgressBarX objPro, Form mainFrom)
        {
            // Stays unassigned on the early false returns inside the loop, which leave the method
            // directly.
            bool b_imp;
            try
            {                
                // Only created to drive the optional progress bar; the parsers never touch it.
                BL_Common obj_BL_Common = new BL_Common();
                // With a null bar no UI call is made, and lst_ysb.Count is not read here. A null
                // list then throws at the foreach, which the catch turns into false.
                if (objPro != null)
                    obj_BL_Common.formBtnSet(objPro, lst_ysb.Count, mainFrom, "Maximum");

                // Counts processed entries for the progress bar only; it does not index the list.
                int i = 0;
                foreach (ysb obj_ysb in lst_ysb)
                {
                    // Codes are compared exactly and case-sensitively. An entry with any other
                    // code is skipped without reading its file, but it still advances the progress
                    // bar.
                    switch (obj_ysb.sz)
                    {
                        case "ZZS_ZB":     //主表
                            // The first failing file ends the whole import. Files earlier in the
                            // list have already been passed to the save methods, and nothing here
                            // undoes them.
                            if (!zzssb(obj_ysb.filename))
                                return false;
                            break;
                        case "QYSDS_A":
                            if (!qysdssb_a(obj_ysb.filename))
                                return false;
                            break;
                        case "ZCFZB":
                            if (!zcfzb(obj_ysb.filename))
                                return false;
                            break;
                        case "qysdsndsb_a":
                            // HJ001 returns true for any path, so entries with this code always
                            // count as imported.
                            if (!HJ001(obj_ysb.filename))
                                return false;
                            break;
                    }

                    if (objPro != null)
                    {
                        // Advances for every entry, including skipped codes, so the bar ends at
                        // lst_ysb.Count. For example, three entries give a maximum of 3 and values
                        // 1, 2, 3.
                        i++;
                        obj_BL_Common.formBtnSet(objPro, i, mainFrom, "value");
                    }

                }
                // Reached only when every entry was handled and no parser returned false.
                b_imp = true;
            }
            catch
            {
                // Catches exceptions thrown here, such as a null list or a failure in formBtnSet.
                // The parsers catch their own exceptions and report them as false.
                b_imp = false; ;
            }

            return b_imp;
        }

        #region "导入不同表数据"

        /// <summary>
        /// 增值税申报表
        /// </summary>
        /// <param name="sbfile">申报文件</param>
        private bool zzssb(string sbfile)
        {
            try
            {
                // Load throws on a missing file or malformed XML, and the catch below turns that
                // into false.
                XmlDocument pXmlDocument = new XmlDocument();
                pXmlDocument.Load(sbfile);
                XmlNode root = pXmlDocument.DocumentElement;


                List<T_ALROLIO_ZZS_ZB_C> lst_zb = new List<T_ALROLIO_ZZS_ZB_C>();
                List<T_ALROLIO_SB_ZZS_FB2> lst_FB2 = new List<T_ALROLIO_SB_ZZS_FB2>();
                List<T_ALROLIO_SB_ZZS_FB3> lst_FB3 = new List<T_ALROLIO_SB_ZZS_FB3>();
                List<T_ALROLIO_SB_ZZS_FB1> lst_FB1 = new List<T_ALROLIO_SB_ZZS_FB1>();

                // Filled from the SB_NSSBB_BTXX node and copied into each amount record, so that
                // node must come first in the file.
                string ssqs = "", ssqz = "";
                // Stays 0 unless a row numbered 17 is read.
                decimal fbje = 0;
                string nsrsbm = "";
                // Only direct children of the root are examined. A RecID node without a TableName
                // attribute throws at .Value, which fails the whole file. Because &&
                // short-circuits, other node names never have their attributes read.
                foreach (XmlNode node in root.ChildNodes)
                {
                    //基础资料
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "SB_NSSBB_BTXX")
                    {
                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            switch (nodeDataset.Name)
                            {
                                case "SB_NSSBB_NSRSBH":
                                    nsrsbm = nodeDataset.InnerText;
                                    break;
                                // Text shorter than 7 characters throws here and fails the file. A
                                // value shaped like yyyy-MM-dd gives yyyyMM.
                                case "SB_NSSBB_QSRQ":
                                    //根据起始时间确定税款所属时间
                                    ssqs = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2);
                                    // Also taken from the start date, so the start and end period
                                    // of every VAT record are equal.
                                    ssqz = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2);
                                    break;

                            }
                        }

                    }


                    //列次金额
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "SB_NSSBB_JEXX")
                    {
                        // Each SB_NSSBB_JEXX node yields one row record. Child elements with other
                        // names are ignored, and their fields keep their defaults.
                        T_ALROLIO_ZZS_ZB_C obj_zb = new T_ALROLIO_ZZS_ZB_C();

                        obj_zb.NSRSBM = nsrsbm;
                        obj_zb.SSQS = ssqs;
                        obj_zb.SSQZ = ssqz;

                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            switch (nodeDataset.Name)
                            {
                                case "SB_NSSBB_LC":
                                    obj_zb.HC_XH = Data_Disposal.Get_Int(nodeDataset.InnerText);
                                    break;
                                case "SB_NSSBB_YBBYS":
                                    obj_zb.YBHWJLWBYS_JE = Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                                case "SB_NSSBB_YBBNLJ":
                                    obj_zb.YBHWJLWBNLJ_JE = Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                                case "SB_NSSBB_JZJTBYS":
                                    obj_zb.JZJTHWJLWBYS_JE = Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                                case "SB_NSSBB_JZJTBNLJ":
                                    obj_zb.JZJTHWJLWBNLJ_JE = Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                            }

                        }

                        lst_zb.Add(obj_zb);
                        //附报资料同步
                        if (obj_zb.HC_XH == 17)
                            fbje = obj_zb.YBHWJLWBYS_JE;
                    }
                }

                // The summary amount is stored under "zzs" only after the main rows save with a
                // positive result. Add_FSZ's own return value is not checked, so true depends only
                // on Add_ZZS.
                if (obj_BL_SJDR.Add_ZZS(lst_zb) > 0)
                {
                    obj_BL_SJDR.Add_FSZ("zzs", fbje, nsrsbm, ssqs);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any failure in load, parse or save ends here as false, and the caller receives
                // no detail.
                return false;
            }
        }


        /// <summary>
        /// Parses a balance sheet file into per-row records merged from two columns, plus summary
        /// rows from SYB_LC nodes, and saves both groups.
        /// </summary>
        private bool zcfzb(string sbfile)
        {
            try
            {
                XmlDocument pXmlDocument = new XmlDocument();
                pXmlDocument.Load(sbfile);
                XmlNode root = pXmlDocument.DocumentElement;

                // Keyed by the row number looked up from the report layout. The opening-balance
                // and closing-balance cells of one row merge into one record. Keys are strings, so
                // they sort as text.
                SortedList<string, T_ALROLIO_ZCFZB_C> lstzb = new SortedList<string, T_ALROLIO_ZCFZB_C>();

                List<T_ALROLIO_SYB_C> lsthz = new List<T_ALROLIO_SYB_C>();

                T_ALROLIO_ZCFZB_C obj_zcfzb = new T_ALROLIO_ZCFZB_C();




                // Replaced by the layout lookup when a ZCFZB node is reached. Until then it is an
                // empty table.
                System.Data.DataTable dt = new System.Data.DataTable();
                // Shared by all sections. Values read inside a ZCFZB node overwrite those from
                // HEAD for records created after them.
                string strssqq = "", strssqz = "", strskssrq = "", strnsrsbh = "", strhc = "", strJc = "";
                foreach (XmlNode node in root.ChildNodes)
                {
                    //基础资料head 
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "HEAD")
                    {
                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            switch (nodeDataset.Name)                             
                            {
                                case "NSRSBH":
                                    strnsrsbh = nodeDataset.InnerText;
                                    break;
                                case "SSSQQ":
                                    //根据起始时间确定税款所属时间
                                    strssqq = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2) ;
                                    break;
                                case "SSSQZ":
                                    //根据起始时间确定税款所属时间
                                    strssqz = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2) ;
                                    break;
                                case "SBRQ":
                                    // The filing date goes through the same yyyyMM cut and is
                                    // stored as SBRQ.
                                    strskssrq = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2);
                                    break;

                            }
                        }
                     }

                    //资产负债表
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "ZCFZB")
                    {
                        string strBBBh = "FB521";//资产负债表       
                        // Fetches the layout that maps each item key (column xh1) to its row
                        // number (column hc). It is fetched again for every ZCFZB node.
                        dt = obj_BL_SJDR.Get_cwbb_hc_zcfzb(strBBBh);
                        
                        
                        //列次金额
                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            if (nodeDataset.Name == "NSRSBH"){strnsrsbh = nodeDataset.InnerText;}
                            if (nodeDataset.Name == "SSSQQ") { strssqq = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2); }
                            if (nodeDataset.Name == "SSSQZ") { strssqz = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2); }
                            // Names shorter than 2 characters throw here and fail the file. Only
                            // names starting with LC are treated as amount cells.
                            if (nodeDataset.Name.Substring(0, 2) == "LC") 
                            {
                                // The key is the name without its leading LC and its last 4
                                // characters, and names shorter than 6 throw. For example,
                                // LC12xNCS gives key 12 and column NCS. Cells whose key is not in
                                // the layout are skipped.
                                System.Data.DataRow[] drs = dt.Select("xh1='"+ nodeDataset.Name.Substring(2, nodeDataset.Name.Length - 6)+"'");
                                if (drs.Length > 0)
                                {
                                    // If the layout has several rows for one key, only the first
                                    // is used.
                                    strhc = drs[0]["hc"].ToString();
                                    strJc = nodeDataset.Name.Substring(nodeDataset.Name.Length - 3, 3);
                                    // Suffixes other than NCS and QMS are ignored.
                                    switch (strJc)
                                    {
                                        case "NCS":
                                            // An existing entry means the other column of this row
                                            // was already read, so only this column's amount is
                                            // set.
                                            if (lstzb.Keys.Contains(strhc))
                                            {
                                                lstzb[strhc].HC = strhc.ToString();
                                                // Convert.ToDecimal throws on empty or non-numeric
                                                // text, and that fails the whole file.
                                                lstzb[strhc].NCS = System.Convert.ToDecimal(nodeDataset.InnerText);
                                            }
                                            else
                                            {
                                                // A new record takes the header values current at
                                                // this point, so cells read before the HEAD node get
                                                // empty header fields.
                                                T_ALROLIO_ZCFZB_C obj_newzcfzb = new T_ALROLIO_ZCFZB_C();
                                                    
                                                //base
                                                obj_newzcfzb.NCS = System.Convert.ToDecimal(nodeDataset.InnerText);
                                                obj_newzcfzb.HC = strhc.ToString();
                                                obj_newzcfzb.BB_BH = strBBBh;
                                                obj_newzcfzb.NSRSBM = strnsrsbh;
                                                obj_newzcfzb.SBRQ = strskssrq;
                                                obj_newzcfzb.SSQS = strssqq;
                                                obj_newzcfzb.SSQZ = strssqz;
                                                    
                                                lstzb.Add(strhc, obj_newzcfzb);
                                            }
                                            break;
                                        case "QMS":
                                            // Same merge as the NCS branch, filling the
                                            // closing-balance amount instead.
                                            if (lstzb.Keys.Contains(strhc))
                                            {
                                                lstzb[strhc].QMS = System.Convert.ToDecimal(nodeDataset.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_ZCFZB_C obj_newzcfzb = new T_ALROLIO_ZCFZB_C();

                                                //base
                                                obj_newzcfzb.QMS = System.Convert.ToDecimal(nodeDataset.InnerText);
                                                obj_newzcfzb.HC = strhc.ToString();
                                                obj_newzcfzb.BB_BH = strBBBh;
                                                obj_newzcfzb.NSRSBM = strnsrsbh;
                                                obj_newzcfzb.SBRQ = strskssrq;
                                                obj_newzcfzb.SSQS = strssqq;
                                                obj_newzcfzb.SSQZ = strssqz;
                                                lstzb.Add(strhc, obj_newzcfzb);
                                            }
                                            break;
                                    }

                                }
                            }
                        }
                    }

                    //摘要信息
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "SYB_LC")
                    {
                        // Each SYB_LC node becomes one summary record with header values copied at
                        // creation. Its row number comes from the LC child.
                        T_ALROLIO_SYB_C obj_hz = new T_ALROLIO_SYB_C();
                        obj_hz.BB_BH = "FB522"; //19邻市不同 其他地市勿改

                        obj_hz.NSRSBM = strnsrsbh;
                        obj_hz.SBRQ = strskssrq;
                        obj_hz.SSQS = strssqq;
                        obj_hz.SSQZ = strssqz;

                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            switch (nodeDataset.Name)
                            {
                                case "LC":
                                    obj_hz.HC = nodeDataset.InnerText;
                                    break;
                                case "BYS":
                                    obj_hz.BYS = Common.Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                                case "LJS":
                                    obj_hz.BNLJS = Common.Data_Disposal.Get_Decimal(nodeDataset.InnerText);
                                    break;
                            }

                        }

                        lsthz.Add(obj_hz);
                    }
                }

                // && short-circuits, so the summary rows are not saved unless the balance sheet
                // save reports a positive result. Both saves must report a positive result.
                if (obj_BL_SJDR.Add_ZCFZB(lstzb) > 0 && obj_BL_SJDR.Add_SYB_1(lsthz) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }


        /// <summary>
        /// 企业所得税A
        /// </summary>
        /// <param name="sbfile">申报文件</param>
        private bool qysdssb_a(string sbfile)
        {
            try
            {
                XmlDocument pXmlDocument = new XmlDocument();
                pXmlDocument.Load(sbfile);
                XmlNode root = pXmlDocument.DocumentElement;

                System.Collections.Generic.List<T_ALROLIO_SB_QYSDS_A> s = new System.Collections.Generic.List<T_ALROLIO_SB_QYSDS_A>();

                // Filled from the HEAD node and copied into the records at ZB time, so HEAD must
                // come first in the file.
                string ssqs = "", ssqz = "", skssrq = "";
                // Set only after a successful save, from the cumulative record.
                decimal fbje = 0;
                string nsrsbm = "";
                foreach (XmlNode node in root.ChildNodes)
                {
                    //基础资料head 
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "HEAD")
                    {
                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            switch (nodeDataset.Name)
                            {
                                case "NSRSBH":
                                    nsrsbm = nodeDataset.InnerText;
                                    break;
                                case "SSSQQ":
                                    //根据起始时间确定税款所属时间
                                    ssqs = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2) ;
                                    break;
                                case "SSSQZ":
                                    //根据起始时间确定税款所属时间
                                    ssqz = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2) ;
                                    break;
                                case "SBRQ":
                                    skssrq = nodeDataset.InnerText.Substring(0, 4) + nodeDataset.InnerText.Substring(5, 2);
                                    break;

                            }
                        }
                     }


                    //企业所得税A
                    if (node.Name == "RecID" && node.Attributes["TableName"].Value == "ZB")
                    {
                        // Each ZB node appends a pair of records: the current period with LB 1 and
                        // the year-to-date total with LB 2.
                        T_ALROLIO_SB_QYSDS_A obj_ben = new T_ALROLIO_SB_QYSDS_A();
                        T_ALROLIO_SB_QYSDS_A obj_lj = new T_ALROLIO_SB_QYSDS_A();
                        obj_ben.LB = 1;     //本期

                        obj_lj.LB = 2;  //本年累计

                        obj_ben.NSRSBM = nsrsbm;
                        obj_ben.SSQS = ssqs;
                        obj_ben.SSQZ = ssqz;

                        obj_lj.NSRSBM = nsrsbm;
                        obj_lj.SSQS = ssqs;
                        obj_lj.SSQZ = ssqz;

                        s.Add(obj_ben);
                        s.Add(obj_lj);

                        // Values are written through s[0] and s[1], which are the pair added by
                        // the first ZB node in the file.
                        int i = 0;
                        //列次金额
                        foreach (XmlNode nodeDataset in node.ChildNodes)
                        {
                            i = 0;
                            // A name that starts or ends with LJJE goes to the year-to-date
                            // record. Any other name goes to the current-period record.
                            if (nodeDataset.Name.EndsWith("LJJE"))
                                i = 1;
                            if (nodeDataset.Name.StartsWith("LJJE"))
                                i = 1;

                           // Set on the chosen record for every child element, before the length
                           // check, so even skipped elements set it.
                           s[i].SL = Common.Data_Disposal.Get_Decimal(0.25);//税率
                           s[i].BYSL = Common.Data_Disposal.Get_Decimal(0.25);//本月税率

                            // Guards the Substring below, which would throw on a negative length.
                            if (nodeDataset.Name.Length < 4)
                                continue;

                            // The last four characters are dropped to get the item name. For
                            // example, YYSRLJJE gives YYSR and selects the operating-revenue
                            // field. Names that match no case are ignored.
                            switch (nodeDataset.Name.Substring(0, nodeDataset.Name.Length - 4))
                            {
                                case "YYSR":
                                    // Convert.ToDecimal throws on empty or non-numeric text, which
                                    // fails the whole file.
                                    s[i].YYSR_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "YYCB":
                                    s[i].YYCB_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "LRZE":
                                    s[i].LRZE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "YNSDSE":
                                    s[i].YNSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "JMSDSE":
                                    s[i].JMSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "SJYJSDSE":
                                    s[i].YJSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "YBTSDSE":
                                    s[i].BQYBTSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "SNDYNSSDE":
                                    s[i].SNDYNSSDE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "BJYNSSDE":
                                    s[i].BYYNSSDE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "BJYNSDSE":
                                    s[i].BYYNSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "BJQDYJSE":
                                    s[i].BYQDYJSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "ZJGFTSDSE":
                                    s[i].ZJGFTSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "ZJGZYJZFPSDSE":
                                    s[i].ZYCZJZFPSKSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "ZJGFZJGFTSDSE":
                                    s[i].FZGFTSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "FZJGFPBL":
                                    s[i].FPBL = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                case "FZJGFPSDSE":
                                    s[i].FPSDSE_JE = System.Convert.ToDecimal(nodeDataset.InnerText);
                                    break;
                                
                            }
                        }
                    }

                }

                // Reading s[1] needs at least one ZB node. Without one the index throws, and the
                // catch returns false even if the save succeeded.
                if (obj_BL_SJDR.Add_QYSDS_A(s) > 0)
                {
                    // The year-to-date amount payable is stored under "qysds" with the start
                    // period. Add_FSZ's return value is not checked.
                    fbje = s[1].BQYBTSE_JE;

                    obj_BL_SJDR.Add_FSZ("qysds", fbje, nsrsbm, ssqs);
                    return true;
                }
                else
                    return false;


            }
            catch (Exception ex)
            {
                // Any load, parse or save exception is reported to imp as false.
                return false;
            }
        }


        /// <summary>
        /// Returns true for any path without opening the file.
        /// </summary>
        private bool HJ001(string sbfile)
        {
            return true;
        }

        #endregion
        
    }
}
