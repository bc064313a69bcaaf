/*
 * Imports tax-return XML files and invoice files for the current taxpayer into local storage. Each
 * public DR_ method builds a file-name prefix from the static path and the taxpayer id, asks
 * BL_Common.GetFiles for matching files, and passes each file to a private parser. imp does the
 * same work from a ready list of returns, choosing the parser by tax code. Each parser loads one
 * XML document and copies the Head values (taxpayer, period, filing date) into the model objects
 * it builds from the body sections. It then hands them to the shared BL_SJDR instance, whose
 * insert counts decide the parser's true or false. DR_FP picks one of three invoice readers (Excel
 * by caption, Access query, or summary spreadsheets); each one drives an optional progress bar and
 * stores rows through the same BL_SJDR.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

using System.IO;
using System.Xml;

using System.Data;
using System.Data.OleDb;
using Model;

using Common;
namespace EvnoVik.BL.SJDR
{
    /// <summary>
    /// Imports declaration XML files and invoice spreadsheets or Access files for the current
    /// taxpayer into the local database. Each parser reads one file, builds model objects, and
    /// hands them to BL_SJDR for storage.
    /// </summary>
    public class BL_SBSJ
    {
        /// <summary>
        /// One storage helper serves every parser on this instance. The header totals from Add_FSZ
        /// and the detail inserts for a file therefore go through the same object. The field is
        /// created with the instance and is not reassigned anywhere in this class.
        /// </summary>
        EvnoVik.BL.BL_SJDR obj_BL_SJDR = new EvnoVik.BL.BL_SJDR();
        /// <summary>
        /// Default start period for Dr_data, a six-character value in the same form as the SSQS
        /// values cut from Head. It is passed to BL_Common.GetFiles as the lower range bound
        /// whenever Dr_data runs on an instance made with the parameterless constructor.
        /// </summary>
        private string _ks = "201007";
        /// <summary>
        /// Default end period for Dr_data, paired with _ks. The two-argument constructor replaces
        /// both values; otherwise these literals bound the file scan.
        /// </summary>
        private string _js = "201009";
        /// <summary>
        /// The path is static and rewritten by every parameterless construction. All instances
        /// therefore share the last value built from UserInfo.
        /// </summary>
        public static string path = "";
        /// <summary>
        /// 初始化数据路径
        /// </summary>
        public BL_SBSJ()
        {
            //取得数据路径
            path = Common.UserInfo.eTaxPath + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Data";
        }
              
        /// <summary>
        /// 初始化开始及结束日期
        /// </summary>
        /// <param name="ks"></param>
        /// <param name="js"></param>
        public BL_SBSJ(string ks, string js)
        {
            // Only the period bounds are set here. The static path is not touched, so it still
            // holds whatever the last parameterless construction built from UserInfo, or an empty
            // string if none has run yet.
            this._ks = ks;
            // ks and js are stored without any check. Dr_data later passes them unchanged to each
            // DR_ method, which passes them on to BL_Common.GetFiles as the range.
            this._js = js;
        }

        #region 申报数据导入方法

        #region 现有处理程序已完成数据批量导入
        /// <summary>
        /// 所有
        /// </summary>
        /// <returns></returns>
        public int Dr_data()
        {
            // The total is the number of files found and handed to the parsers, not the number
            // parsed successfully. Each DR_ method counts a file even when its parser returns
            // false.
            int result = 0;
            // Constructing an instance runs the parameterless constructor, which rebuilds the
            // static path from UserInfo before the scans below use it. This matters when the
            // current instance came from the two-argument constructor, which leaves path alone.
            BL_SBSJ sjdr = new BL_SBSJ();           
              // Each DR_ call scans path for its own file prefix within _ks to _js, parses the
              // files it finds, and returns how many it passed to the parser. The results are
              // summed one by one, so files of every form listed here add to a single total.
              result +=this.DR_zzssb(_ks,_js);
              result+=this.DR_yyssb(_ks,_js);
              result += this.DR_zzssb_bc(_ks, _js);
              result += this.DR_zzssb_xgm(_ks, _js);
              result += this.DR_qysdssb_a(_ks, _js);
              result += this.DR_qysdssb_b(_ks, _js);
              result += this.DR_zcfzb(_ks, _js);
              // The annual return is the last form scanned. The personal income tax scan
              // (DR_grsds) and the new VAT form scan (DR_zzssb_new) are not part of this sum.
              result += this.DR_HJ001(_ks, _js);
            // With no matching files in the folder every DR_ call returns 0, so the result is 0
            // and nothing is written.
            return result;
        }
        #endregion


        #region 新的申报数据导入的方法
        /// <summary>
        /// 打开对应的文件目录
        /// </summary>
        /// <param name="lst_ysb"></param>
        public bool imp(List<ysb> lst_ysb, ProgressBarX objPro, Form mainFrom)
        {
            // The try spans the whole batch. The parsers catch their own exceptions and report
            // false, so what reaches the catch below comes from this method's own steps: setting
            // the progress bar, building helpers, or writing the log.
            try
            {
                // As in Dr_data, building an instance re-runs the parameterless constructor, so
                // the static path is refreshed from UserInfo before any parser is called.
                BL_SBSJ sjdr = new BL_SBSJ();
                // BL_Common supplies formBtnSet, which takes the progress bar, a number, the form,
                // and the name of the bar property to set, either "Maximum" or "value".
                BL_Common comm = new BL_Common();
                // The progress maximum is the number of returns in the list; the value moves by
                // one per processed entry.
                if (objPro != null)
                {
                    // The maximum is set once, before any parsing, from the list length. An empty
                    // list gives a maximum of 0.
                    comm.formBtnSet(objPro, lst_ysb.Count, mainFrom, "Maximum");
                }
                // i counts the entries that got past their parser. It is advanced only when a
                // progress bar was supplied, because it feeds nothing but the bar value.
                int i = 0;
                // Entries are handled in list order. With an empty list the loop body is skipped,
                // and the method returns true without touching storage or the log.
                foreach (ysb Obj_ysb in lst_ysb)
                {
                    // sz chooses the parser. An unknown code falls through to default and is still
                    // counted in progress and written to the log.
                    switch (Obj_ysb.sz)
                    {
                        case "ZZS_ZB": //增值税一般纳税人申报表

                           // The first parser that returns false ends the whole batch with false.
                           // Later entries are not attempted, and earlier ones stay stored.
                           if(zzssb(Obj_ysb.filename)==false)
              
                            {  return false;}
                             
                            break;




                        // Transport-sector returns go to yyssb. As in the other cases, false stops
                        // the batch before this entry's progress step and log line.
                        case "YYS": //运输业               
                            if (yyssb(Obj_ysb.filename) == false)
                            { return false; }
                            break;



                        // ZZSYBNSRC entries are the supplement form read by zzssb_bc. That parser
                        // records no header total, so only its Datazzs rows reach storage.
                        case "ZZSYBNSRC":
                            if (zzssb_bc(Obj_ysb.filename) == false)
                            { return false; }
                            break;



                        // Small-scale VAT returns use zzssb_xgm. Like the supplement, it stores
                        // only its Datazb rows, and its result depends on Add_ZZS_XGM storing at
                        // least one.
                        case "ZZS_XGM":
                            if (zzssb_xgm(Obj_ysb.filename) == false)
                            { return false; }
                            break;



                        // Both corporate income tax prepayment forms record their header total
                        // under the same "qysds" key, so A and B returns for one period share that
                        // key in Add_FSZ.
                        case "QYSDS_A":  //企业所得税月（季）度预缴纳税申报表（A类适用）
                            if (qysdssb_a(Obj_ysb.filename) == false)
                            { return false; }
                            break;



                        // B-class returns use qysdssb_b, whose body section is DataRows rather
                        // than the DataZb used by the A-class form.
                        case "QYSDS_B":  //企业所得税月（季）度预缴纳税申报表（B类适用）
                            if (qysdssb_b(Obj_ysb.filename) == false)
                            { return false; }
                            break;



                        // zcfzb receives an empty report number here, unlike DR_zcfzb, which
                        // passes the number from the mapping list. The balance-sheet lines
                        // therefore take their report number from an FBDM inside the file.
                        case "ZCFZB":   //资产负债表、损益表
                            if (zcfzb(Obj_ysb.filename, "") == false)
                            { return false; }
                            break;



                        // The code is matched in lower case. String switch cases in C# compare
                        // exactly, so the same code in another casing falls to default and only
                        // gets logged.
                        case "qysdsndsb_a":   //企业所得税年度纳税申报表
                            if (HJ001(Obj_ysb.filename) == false)
                            { return false; }
                            break;
                        
                        // Personal income tax returns go to grsds_sb, which stores detail rows
                        // through ADD_QYSDS after recording the header total under "grsds".
                        case "GRSDS":  //个人所得税报表
                            if (grsds_sb(Obj_ysb.filename) == false)
                            { return false; }
                            break;
                        // The newer VAT layout is handled by zzssb_new. There each NSSBB row names
                        // its own columns instead of using the row-type code of the older form.
                        case "ZZS_NEW":  //增值税--新装更新卡
                            if (zzssb_new(Obj_ysb.filename) == false)
                            { return false; }
                            break;
                        default:
                            break;
                    }
                    // The progress step happens only after the entry's parser returned true or its
                    // code matched no case, so a failing entry never advances the bar.
                    if (objPro != null)
                    {
                        // i is raised before it is sent, so after the first entry the bar shows 1.
                        // After the last one it equals the Maximum set above.
                        i++;
                        // The bar is set to the running count rather than incremented. A bar
                        // changed elsewhere during the batch is overwritten with the count here.
                        comm.formBtnSet(objPro, i, mainFrom, "value");
                    }
                    // The log entry is written only after the entry's parser succeeded or its code
                    // was unknown.
                    Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.数据导入_申报数据导入, Obj_ysb.ssq + Obj_ysb.mc);
                }
                // true means no parser returned false and nothing threw. Entries with unknown
                // codes count as handled.
                return true;
            }
            catch
            {
                // Any exception, including from progress updates or logging, turns into false with
                // no message.
                return false;
            }
        }

        //个人所得税--月
        public int DR_grsds(string ksrq, string jsrq)
        {
            // count starts at zero, so an empty file list returns 0.
            int count = 0;

            // The SB009 segment of the prefix selects personal income tax files for the current
            // taxpayer. The two period strings bound the files GetFiles returns.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB009_SB009_", ksrq, jsrq);
            // Files are handled in the order GetFiles returns them. Each one is parsed and stored
            // on its own, so a failure in one file leaves the others unaffected.
            foreach (string fileName in lst_file)
            {
                // Files that GetFiles lists but that vanish before this check are skipped and not
                // counted.
                if (File.Exists(fileName))
                {
                    // The parse result is ignored, so count includes files that failed to import.
                    grsds_sb(fileName);
                    count++;
                }
            }
            // The count says how many files were handed to grsds_sb, not how many rows or files
            // were stored.
            return count;
        }

        /// <summary>
        /// 个税
        /// </summary>
        /// <param name="sbfile"></param>
        /// <returns></returns>
        private bool grsds_sb(string sbfile)
        {
            // Every step of reading and storing sits in this try, so any failure, from a missing
            // file to a bad number, becomes a false result.
            try
            {
                // A fresh document is made per call, so nothing carries over between files.
                XmlDocument xmlDoc = new XmlDocument();
                // Load reads the whole file. A missing file or XML that does not parse throws
                // before any header total is recorded.
                xmlDoc.Load(sbfile);
                // Only the root's direct children are examined below. Head and GrsdsBody must sit
                // right under the root, or they are not found.
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Detail rows gather here and are stored in one call after the whole document has
                // been read.
                List<T_SB_GRSDS_MX> lstData_grsds_mx = new List<T_SB_GRSDS_MX>();
                // The header values start empty or zero. Rows built before a Head element, or in a
                // file without one, keep these defaults.
                string ssqs = "";
                string ssqz = "";
                // sbje holds SE from Head. It goes only to Add_FSZ and is not copied onto the
                // detail rows.
                decimal sbje = 0;
                // nsr_sbm is the taxpayer id read from the file itself. It is used as read,
                // without checking it against the current user.
                string nsr_sbm = "";
                // zsxm_dm is copied to every detail row as its levy item code.
                string zsxm_dm="";
               
                #endregion

                // Root children are read in document order, and a name that is neither Head nor
                // GrsdsBody is skipped.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // A second Head element would overwrite the header values and call Add_FSZ
                    // again. The case assignments below simply replace what was read before.
                    if (node1.Name == "Head")
                    {
                        // Head children are matched by name, so their order inside Head does not
                        // matter. Names not listed fall to default.
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                // NSRSBH is kept whole, with no trimming, and becomes the taxpayer
                                // key on the total and on every row.
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                // Only the first six characters, year and month, are kept. For
                                // example, "20100701" gives "201007". Text shorter than 6
                                // characters throws, and the whole file returns false.
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                // SE becomes the header total. Empty or non-numeric text throws,
                                // so Add_FSZ is not reached for this file.
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                // Only the first two characters of the levy item code are kept.
                                case "ZSXMDM": zsxm_dm = subNode1.InnerText.Substring(0, 2); break;
                                default: break;
                            }
                            
                        }
                        // The header total is recorded as soon as Head is read, before the body is
                        // parsed. If the body later fails, this record has already been written.
                        obj_BL_SJDR.Add_FSZ("grsds", sbje, nsr_sbm, ssqs);
                    }
                    
                    #region  个税报表数据
                    // Head must come before this node in the file. Otherwise the rows take empty
                    // taxpayer and period values.
                    if (node1.Name == "GrsdsBody")//个税报表数据
                    {
                        // Only direct children of GrsdsBody are examined, and only the one named
                        // GrsdsDataRows is read.
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        { 
                            // A body can hold more than one GrsdsDataRows element. Each one adds
                            // its rows to the same list.
                            if (subNode1.Name == "GrsdsDataRows")//DataRows 
                            {
                                // Each child of GrsdsDataRows is one detail line, whatever its
                                // element name.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//
                                {
                                    // The child count is taken once, so the loop below walks the
                                    // row's children by index.
                                    int ziDLen = BubNode1.ChildNodes.Count;
                                    // A new object per row, so fields not present in this row keep
                                    // their defaults rather than the previous row's values.
                                    T_SB_GRSDS_MX grsds = new T_SB_GRSDS_MX();
                                    grsds.NSRSBM = nsr_sbm;
                                    grsds.SSQS =ssqs;
                                    grsds.SSQZ =ssqz;
                                    // Every row carries the levy item from Head, while its item
                                    // code (ZSPM_DM) comes from the row itself.
                                    grsds.ZSXM_DM = zsxm_dm;
                                    // Children are matched by element name, so their order inside
                                    // a row does not matter. Unknown elements are ignored.
                                    for (int i = 0; i < ziDLen; i++)
                                    {                                        
                                            // Only the element name is matched, so attributes on
                                            // the row's children are not read.
                                            string baseName = BubNode1.ChildNodes[i].Name;
                                            switch (baseName)
                                            {
                                                // ZSPMDM is kept as text, so leading zeros in the
                                                // code are preserved.
                                                case "ZSPMDM":
                                                    grsds.ZSPM_DM = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                case "SL":
                                                    // Convert.ToDecimal throws on empty or non-numeric
                                                    // text, which fails the whole file.
                                                    grsds.SL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // GH is stored in the sequence field SBMX_XH as
                                                // text, with no number check.
                                                case "GH":
                                                    grsds.SBMX_XH = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                // ZJHM goes to SFZHM as text, and ZJLX below
                                                // supplies its type code SFZMLB_DM.
                                                case "ZJHM":
                                                    grsds.SFZHM = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                // XM is stored as given, with no trimming.
                                                case "XM":
                                                    grsds.XM = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                case "ZJLX":
                                                    grsds.SFZMLB_DM = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                // The money fields from RMBJE onward each use
                                                // Convert.ToDecimal. One bad value anywhere in the
                                                // file fails the whole file.
                                                case "RMBJE":
                                                    grsds.RMB_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "WBZHJE":
                                                    grsds.ZHRMB_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // SRE goes to RMBHJ_JE. The pairing of element and
                                                // field comes only from this switch, not from
                                                // similar names.
                                                case "SRE":
                                                    grsds.RMBHJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "DJFY":
                                                    grsds.JFYE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "SKE":
                                                    grsds.SSKCS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // YNSSDE and YNSE are different elements: the first
                                                // fills YINGNSE_JE and the second YINSE_JE.
                                                case "YNSSDE":
                                                    grsds.YINGNSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "DMWGSE":
                                                    grsds.KDMWGSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "YNSE":
                                                    grsds.YINSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "JMSE":
                                                    grsds.JM_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // TS fills BQYBTSE_JE. Element and field names
                                                // differ here, so a change must follow this switch.
                                                case "TS":
                                                    grsds.BQYBTSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // RC is parsed as a decimal even though RS holds a
                                                // count, so "2" and "2.0" are both accepted.
                                                case "RC":
                                                    grsds.RS = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                // GJDQ is stored as text in GJDQ_DM.
                                                case "GJDQ":
                                                    grsds.GJDQ_DM = BubNode1.ChildNodes[i].InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                    }
                                    
                                    
                                    // A row is added even when none of its children matched, so it
                                    // is stored with the header keys and default amounts.
                                    lstData_grsds_mx.Add(grsds);
                                }

                            }

                        }

                    }
#endregion

                }

                // The file counts as imported only if at least one row is stored. A return with no
                // detail rows returns false even though its header total was recorded.
                if ((obj_BL_SJDR.ADD_QYSDS(lstData_grsds_mx.ToArray()) > 0))
                {
                    // true here means ADD_QYSDS reported at least one stored row for this file.
                    return true;
                }
                else { return false; }
              
            }
            catch
            {
                // Any exception, from loading, Substring, number conversion or the insert, ends
                // here as false. An Add_FSZ already made for this file stays.
                return false;
            }
        }
        #endregion
        #endregion

        #region 增值税一般纳税人纳税申报表
        /// <summary>
        /// 单文件测试--增值税--
        /// </summary>
        public void DR_zzssb()
        {
            // This GetFiles overload takes no period and returns a single file name as a string,
            // not a list.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB001_SB001_");
            // When no file matched, File.Exists is false and nothing happens.
            if (File.Exists(fileName))
            {
                // The parse result is dropped, since this method returns nothing.
                this.zzssb(fileName);
            }

        }
        public int DR_zzssb(string ksrq,string jsrq)
        {
            // count starts at zero and is raised once per existing file.
            int count = 0;

            // The taxpayer id is part of the file-name prefix, so only files for the current
            // taxpayer are picked up.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB001_SB001_", ksrq, jsrq);

            // Files are parsed one at a time. Each zzssb call stores its own rows before the next
            // file is read.
            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {

                    // The parse result is not checked, and the file is counted either way.
                    this.zzssb(fileName);
                    count++;
                }
            }
            // The return value feeds the total in Dr_data.
            return count;
        }
        /// <summary>
        /// 增值税
        /// </summary>
        /// <param name="sbfile"></param>
        private bool zzssb(string sbfile)
        {
            // Everything from loading through the final insert is guarded, so one bad value
            // anywhere gives false for this file.
            try
            {
                // A new document per file, so earlier files leave no state here.
                XmlDocument xmlDoc = new XmlDocument();
                // A missing or malformed file throws here, before the header total is recorded.
                xmlDoc.Load(sbfile);
                // Only the root's direct children are examined: Head, NSSBB, XSMX, JXSEMX and
                // GDZCJXSEDK.
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // The table is keyed by column index, so the four row types for the same column
                // merge into one line item, and items come out in column order.
                SortedList<int, T_ALROLIO_ZZS_ZB_C> lst = new SortedList<int, T_ALROLIO_ZZS_ZB_C>();
                // JXSEMX rows collect here, one object per row element.
                List<T_ALROLIO_SB_ZZS_FB2> lst_fb2 = new List<T_ALROLIO_SB_ZZS_FB2>();
                // GDZCJXSEDK rows collect here, one object per row element.
                List<T_ALROLIO_SB_ZZS_FB3> lst_fb3 = new List<T_ALROLIO_SB_ZZS_FB3>();
                // XSMX rows collect here and are passed last to Add_ZZS.
                List<T_ALROLIO_SB_ZZS_FB1> lst_fb1 = new List<T_ALROLIO_SB_ZZS_FB1>();
                // Period values stay empty until Head is read. Sections before Head build objects
                // with empty periods and taxpayer.
                string ssqs = "";
                string ssqz = "";
                // sbje is used only for the header total.
                decimal sbje = 0;
                string nsr_sbm = "";
                // zsxm_dm reaches only the XSMX rows; the other sections do not read it.
                string zsxm_dm = "";
                #endregion

                // Root children are handled in document order. Each name test below is
                // independent, so one node can match at most one of them.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede the data sections for their rows to get the taxpayer and
                    // period.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                case "ZSXMDM": zsxm_dm = subNode1.InnerText.Substring(0, 2); break;
                                default: break;
                            }
                            
                        }
                        // The total is recorded as soon as Head has been read, under the "zzs" key
                        // shared with the newer form.
                        obj_BL_SJDR.Add_FSZ("zzs", sbje, nsr_sbm, ssqs);
                    }

                    #region  ZZS报表数据
                    // NSSBB holds the main table as rows of positional columns rather than named
                    // elements.
                    if (node1.Name == "NSSBB")//ZZS报表数据
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            // Only DataRows children of NSSBB are read; other elements there are
                            // ignored.
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                // Each row element here is one row type that spans all columns of
                                // the main table.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    // The count includes the type code at position 0, so a row
                                    // with n children fills columns 1 to n-1.
                                    int ziDLen = BubNode1.ChildNodes.Count;

                                    // The first child holds the row-type code, so columns start at
                                    // 1. For example, a row "1" with children [1, 100, 200] sets
                                    // YBHWJLWBYS_JE on items 1 and 2.
                                    string ziD1 = BubNode1.ChildNodes[0].InnerText;
                                    // Column indexes become line-item keys. A row with fewer
                                    // children simply fills fewer items.
                                    for (int i = 1; i < ziDLen; i++)
                                    {
                                        // A row-type code other than "1" to "4" is ignored for
                                        // every column.
                                        switch (ziD1)
                                        {
                                            // Rows of type 1 fill YBHWJLWBYS_JE for each column.
                                            case "1":
                                                if (lst.Keys.Contains(i))
                                                {
                                                    // A line item is created by whichever row type
                                                    // reaches it first, so each type branch must also
                                                    // set the keys and period on creation.
                                                    lst[i].HC_XH = i;
                                                    // Reassigning HC_XH gives the same value the item
                                                    // was created with, since the key is i.
                                                    lst[i].YBHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_ZZS_ZB_C zb_c = new T_ALROLIO_ZZS_ZB_C();
                                                    zb_c.YBHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    zb_c.HC_XH = i;
                                                    zb_c.NSRSBM = nsr_sbm;
                                                    zb_c.SSQS = ssqs;
                                                    zb_c.SSQZ = ssqz;
                                                    lst.Add(i, zb_c);
                                                }
                                                break;
                                            // Rows of type 2 fill YBHWJLWBNLJ_JE. An existing item
                                            // keeps the keys and period set by whichever row
                                            // created it.
                                            case "2":
                                                if (lst.Keys.Contains(i))
                                                {
                                                    lst[i].YBHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    // The new-item branch repeats the key and period
                                                    // setup of type 1, so an item first reached by a
                                                    // type 2 row is complete.
                                                    T_ALROLIO_ZZS_ZB_C zb_c = new T_ALROLIO_ZZS_ZB_C();
                                                    zb_c.YBHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    zb_c.HC_XH = i;
                                                    zb_c.NSRSBM = nsr_sbm;
                                                    zb_c.SSQS = ssqs;
                                                    zb_c.SSQZ = ssqz;
                                                    lst.Add(i, zb_c);
                                                }
                                                break;
                                            // Rows of type 3 fill JZJTHWJLWBYS_JE. For example,
                                            // rows "1":[1,100,200] and "3":[3,5,6] give item 1
                                            // with 100 and 5, and item 2 with 200 and 6.
                                            case "3":
                                                if (lst.Keys.Contains(i))
                                                {
                                                    lst[i].JZJTHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_ZZS_ZB_C zb_c = new T_ALROLIO_ZZS_ZB_C();
                                                    zb_c.JZJTHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    zb_c.HC_XH = i;
                                                    zb_c.NSRSBM = nsr_sbm;
                                                    zb_c.SSQS = ssqs;
                                                    zb_c.SSQZ = ssqz;
                                                    lst.Add(i, zb_c);
                                                }
                                                break;
                                            // Rows of type 4 fill JZJTHWJLWBNLJ_JE on the same
                                            // column-keyed items.
                                            case "4":
                                                if (lst.Keys.Contains(i))
                                                {
                                                    // A repeated row of the same type overwrites the
                                                    // earlier value for that column.
                                                    lst[i].JZJTHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_ZZS_ZB_C zb_c = new T_ALROLIO_ZZS_ZB_C();
                                                    zb_c.JZJTHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    zb_c.HC_XH = i;
                                                    zb_c.NSRSBM = nsr_sbm;
                                                    zb_c.SSQS = ssqs;
                                                    zb_c.SSQZ = ssqz;
                                                    lst.Add(i, zb_c);
                                                }


                                                break;
                                            default:
                                                break;
                                        }

                                    }
                                }

                            }

                        }

                    }

                    // XSMX rows are matched by element name, so the child order inside a row does
                    // not matter.
                    if (node1.Name == "XSMX")//ZZS报表数据
                    {
                        // Only DataRows children of XSMX are read.
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    // Here the child count drives a loop over named elements, not
                                    // positions.
                                    int ziDLen = BubNode1.ChildNodes.Count;

                                    // A new object per row, so a field a row lacks stays at its
                                    // default.
                                    T_ALROLIO_SB_ZZS_FB1 fb1 = new T_ALROLIO_SB_ZZS_FB1();
                                    fb1.NSRSBM = nsr_sbm;
                                    fb1.SSQS = ssqs;
                                    fb1.SSQZ = ssqz;
                                    // Only these XSMX rows take the levy item code from Head.
                                    fb1.ZSXM_DM = zsxm_dm;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            // XH is kept as text in fb1, while JXSEMX and
                                            // GDZCJXSEDK parse their XH as an integer.
                                            case "XH":
                                                fb1.HC_XH = BubNode1.ChildNodes[i].InnerText;
                                                break;
                                            // ZSPMDM is stored as text, so leading zeros are kept.
                                            case "ZSPMDM":
                                                fb1.ZSPM_DM = BubNode1.ChildNodes[i].InnerText;
                                                break;
                                            case "ZZSFP":
                                                fb1.FWSKZZSZYFP = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "PTFP":
                                                fb1.SKSKJPTFP = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QTPTFP":
                                                fb1.QTPTFP = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "WKJFP":
                                                fb1.WKJFP = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // XJ and HJ are read from the file as given; no sum is
                                            // checked against the other columns.
                                            case "XJ":
                                                fb1.XJ = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "NSTZ":
                                                fb1.NSJCTZ = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "HJ":
                                                fb1.HJ = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YQND":
                                                fb1.TZYQND = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Each row element adds one object, so repeated XH values give
                                    // repeated rows.
                                    lst_fb1.Add(fb1);
                                }

                            }

                        }

                    }

                    // JXSEMX supplies the rows for lst_fb2.
                    if (node1.Name == "JXSEMX")//ZZS报表数据
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;


                                    // Only the taxpayer and period are copied from Head; this
                                    // section has no levy item code.
                                    T_ALROLIO_SB_ZZS_FB2 fb2 = new T_ALROLIO_SB_ZZS_FB2();
                                    fb2.NSRSBM = nsr_sbm;
                                    fb2.SSQS = ssqs;
                                    fb2.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            case "XH":
                                                // Convert.ToInt32 throws on non-integer text, which
                                                // fails the whole file.
                                                fb2.HC_XH = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXFS":
                                                // JXFS is parsed as an integer, so a decimal point
                                                // in the text makes the file fail.
                                                fb2.FS = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXJE":
                                                fb2.JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXSE":
                                                fb2.SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // The row is added even when none of its children matched.
                                    lst_fb2.Add(fb2);
                                }

                            }

                        }

                    }

                    // GDZCJXSEDK supplies the rows for lst_fb3.
                    if (node1.Name == "GDZCJXSEDK")//ZZS报表数据
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;
                                    // Each row gets the Head values before its own fields are
                                    // read.
                                    T_ALROLIO_SB_ZZS_FB3 fb3 = new T_ALROLIO_SB_ZZS_FB3();
                                    fb3.NSRSBM = nsr_sbm;
                                    fb3.SSQS = ssqs;
                                    fb3.SSQZ = ssqz;                                  
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            case "XH":
                                                // XH must be a whole number here, or Convert.ToInt32
                                                // throws and the file fails.
                                                fb3.HC_XH = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "DQSBDKGDZCJXSE":
                                                fb3.DQSBDKGDZCJXSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "DQSBDKGDZCJXSELJ":
                                                fb3.DQSBDKGDZCJXSELJ = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Rows keep document order, since this is a plain list.
                                    lst_fb3.Add(fb3);
                                }

                            }

                        }

                    }

                    #endregion

                }

                // Success depends only on Add_ZZS storing something. The header total written
                // earlier is not rolled back on false.
                if (obj_BL_SJDR.Add_ZZS(lst, lst_fb2, lst_fb3, lst_fb1) > 0)
                {
                    // true means Add_ZZS reported at least one stored row across the four
                    // collections.
                    return true;
                }
                else
                {

                    // false here means parsing worked but Add_ZZS stored nothing.
                    return false;
                }
            }
            catch(Exception ex)
            {
                
                // Exceptions from loading, conversion or the insert all become false. The
                // exception object is not used.
                return false;
            }


        }

        #endregion

        #region 新版增值税一般纳税人纳税申报表
        /// <summary>
        /// 单文件测试--增值税新版--
        /// </summary>
      
        public int DR_zzssb_new(string ksrq, string jsrq)
        {
            // count is the number of files handed to zzssb_new.
            int count = 0;

            // SB101 in the prefix selects the newer VAT form files.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB101_SB101_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // The result of each parse is ignored, so failed files are counted as well.
                    this.zzssb_new(fileName);
                    count++;
                }
            }
            // This count is not part of Dr_data's total; callers must run this scan themselves.
            return count;
        }
        /// <summary>
        /// 增值税--新版
        /// </summary>
        /// <param name="sbfile"></param>
        private bool zzssb_new(string sbfile)
        {
            // One try covers the whole file, as in zzssb.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                // Only the root's direct children are examined.
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // A plain list is used because each NSSBB row here carries its own XH and all four
                // amount columns, so no merging by key is needed.
                List<T_ALROLIO_ZZS_ZB_C> lst = new List<T_ALROLIO_ZZS_ZB_C>();
                // The summary rows use the SG_FB1 type, with separate sales and tax columns per
                // invoice kind.
                List<T_ALROLIO_SB_ZZS_SG_FB1> lst_fb1 = new List<T_ALROLIO_SB_ZZS_SG_FB1>();
                List<T_ALROLIO_SB_ZZS_FB2> lst_fb2 = new List<T_ALROLIO_SB_ZZS_FB2>();
                List<T_ALROLIO_SB_ZZS_FB3> lst_fb3 = new List<T_ALROLIO_SB_ZZS_FB3>();
                // Period values stay empty until Head is read.
                string ssqs = "";
                string ssqz = "";
                decimal sbje = 0;
                string nsr_sbm = "";
                // zsxm_dm is read from Head but none of the sections below store it.
                string zsxm_dm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede the data sections so that their rows carry the taxpayer
                    // and period.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                case "ZSXMDM": zsxm_dm = subNode1.InnerText.Substring(0, 2); break;
                                default: break;
                            }
                        }
                        // The header total is recorded under the same "zzs" key as the older form.
                        obj_BL_SJDR.Add_FSZ("zzs", sbje, nsr_sbm, ssqs);
                    }

                    #region  ZZS报表数据
                    // In this layout each NSSBB row is a line item with named columns.
                    if (node1.Name == "NSSBB")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            // Only DataRows children are read.
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;

                                    // A new item per row, with the Head values set first.
                                    T_ALROLIO_ZZS_ZB_C zb_c = new T_ALROLIO_ZZS_ZB_C();
                                    zb_c.NSRSBM = nsr_sbm;
                                    zb_c.SSQS = ssqs;
                                    zb_c.SSQZ = ssqz;

                                    // Children are matched by name, so their order inside a row
                                    // does not matter.
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            // XH is the line number and must parse as an integer,
                                            // or the file fails.
                                            case "XH":
                                                zb_c.HC_XH =Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // YBHWJLWBYS, YBHWJLWLJS, JZJTBYS and JZJTLJS fill the
                                            // four amounts that the older form took from its row
                                            // types 1 to 4.
                                            case "YBHWJLWBYS":
                                                zb_c.YBHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YBHWJLWLJS":
                                                zb_c.YBHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JZJTBYS":
                                                zb_c.JZJTHWJLWBYS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JZJTLJS":
                                                zb_c.JZJTHWJLWBNLJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Duplicate XH values are not merged; each row element adds
                                    // its own item.
                                    lst.Add(zb_c);
                                }

                            }

                        }

                    }

                    
                    // XSHZ rows go to the SG_FB1 list in the newer form, instead of the XSMX rows
                    // of the older one.
                    if (node1.Name == "XSHZ")//xsxj
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;
                                    // These rows take no levy item code.
                                    T_ALROLIO_SB_ZZS_SG_FB1 fb1 = new T_ALROLIO_SB_ZZS_SG_FB1();
                                    fb1.NSRSBM = nsr_sbm;
                                    fb1.SSQS = ssqs;
                                    fb1.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            // XH is kept as text here.
                                            case "XH":
                                                fb1.HC_XH = BubNode1.ChildNodes[i].InnerText;
                                                break;
                                            // Each invoice kind has a sales amount (XSE) and a tax
                                            // amount (XXYNSE) column, parsed with
                                            // Convert.ToDecimal.
                                            case "ZZSZYFPXSE":
                                                fb1.ZZSZYFP_XSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "ZZSZYFPXXYNSE":
                                                fb1.ZZSZYFP_XXYNSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "PTFPXSE":
                                                fb1.PTFP_XSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "PTFPXXYNSE":
                                                fb1.PTFP_XXYNSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "WKPXSE":
                                                fb1.WKP_XSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "WKPXXYNSE":
                                                fb1.WKP_XXYNSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "NSJCTZXSE":
                                                fb1.NSJCTZ_XSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "NSJCTZXXYNSE":
                                                fb1.NSJCTZ_XXYNSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "XJXSE":
                                                fb1.XJ_XSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "XJXXYNSE":
                                                fb1.XJ_XXYNSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                    // Rows keep document order.
                                    lst_fb1.Add(fb1);
                                }

                            }

                        }

                    }

                    // JXSEMX is read exactly as in the older form.
                    if (node1.Name == "JXSEMX")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;


                                    T_ALROLIO_SB_ZZS_FB2 fb2 = new T_ALROLIO_SB_ZZS_FB2();
                                    fb2.NSRSBM = nsr_sbm;
                                    fb2.SSQS = ssqs;
                                    fb2.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            case "XH":
                                                // XH must parse as an integer.
                                                fb2.HC_XH = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXFS":
                                                fb2.FS = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXJE":
                                                fb2.JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JXSE":
                                                fb2.SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    lst_fb2.Add(fb2);
                                }

                            }

                        }

                    }

                    // GDZCJXSEDK is read exactly as in the older form.
                    if (node1.Name == "GDZCJXSEDK")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            if (subNode1.Name == "DataRows")//DataRows 
                            {
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;
                                    T_ALROLIO_SB_ZZS_FB3 fb3 = new T_ALROLIO_SB_ZZS_FB3();
                                    fb3.NSRSBM = nsr_sbm;
                                    fb3.SSQS = ssqs;
                                    fb3.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            case "XH":
                                                // XH must parse as an integer.
                                                fb3.HC_XH = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "DQSBDKGDZCJXSE":
                                                fb3.DQSBDKGDZCJXSE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "DQSBDKGDZCJXSELJ":
                                                fb3.DQSBDKGDZCJXSELJ = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    lst_fb3.Add(fb3);
                                }

                            }

                        }

                    }

                    #endregion

                }

                // The argument order differs from Add_ZZS: the summary list comes second here, not
                // last.
                if (obj_BL_SJDR.Add_ZZS_NEW(lst, lst_fb1, lst_fb2, lst_fb3) > 0)
                {
                    // true means Add_ZZS_NEW stored at least one row.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                // Any exception becomes false. A header total already recorded for this file
                // stays.
                return false;
            }


        }

        #endregion



        #region 运输报表
        /// <summary>
        /// 单文件测试
        /// </summary>
        public void DR_yyssb()
        {
            // SB039 in the prefix selects transport returns. Only one file name is returned by
            // this overload.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB039_SB039_");
            // When nothing matched, the file check fails and nothing is parsed.
            if (File.Exists(fileName))
            {
                // The parse result is dropped.
                this.yyssb(fileName);
            }

        }
        /// <summary>
        /// 开始结束日期选择导入
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_yyssb(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // The two period strings bound the files GetFiles returns for the transport prefix.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB039_SB039_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // The result of each parse is not checked.
                    this.yyssb(fileName);
                    count++;
                }

            }
            // The count covers files passed to yyssb, whatever their result.
            return count;
        }

        /// <summary>
        /// 运输业
        /// </summary>
        /// <param name="sbfile"></param>
        private bool yyssb(string sbfile)
        {
            // One try covers loading, parsing and storing.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Each transport row becomes one item, in document order.
                List<T_ALROLIO_YYS_CZZS_C> lst = new List<T_ALROLIO_YYS_CZZS_C>();
                string ssqs = "";
                string ssqz = "";
                // sbrq holds the filing month from Head and is copied to every row.
                string sbrq = "";
                // sbje is used only for the header total.
                decimal sbje = 0;
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must come before Body for the rows to get the Head values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                // Only the year and month of the filing date are kept, for example
                                // "20101015" gives "201010".
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                        // The transport total is recorded under "yys" as soon as Head is read.
                        obj_BL_SJDR.Add_FSZ("yys", sbje, nsr_sbm, ssqs);
                    }

                    #region  运输业报表数据
                    // The transport data sits in Body.
                    if (node1.Name == "Body")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)
                        {
                            // Only the Datazb child of Body is read.
                            if (subNode1.Name == "Datazb")
                            {
                                // Each Datazb child is one line of the transport table.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;

                                    // A new object per row, so fields a row lacks keep their
                                    // defaults.
                                    T_ALROLIO_YYS_CZZS_C yys_c = new T_ALROLIO_YYS_CZZS_C();
                                    yys_c.NSRSBM = nsr_sbm;
                                    yys_c.SBRQ = sbrq;
                                    yys_c.SSQS = ssqs;
                                    // The Head values are copied before the row's own columns are
                                    // read.
                                    yys_c.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            // XH fills HC, the line number, and must be an
                                            // integer.
                                            case "XH":
                                                yys_c.HC = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // Amount columns use Convert.ToDecimal, so empty text
                                            // fails the file.
                                            case "YSSR":
                                                yys_c.YSSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QQDJXJ":
                                                yys_c.QQDJXMYYEXJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QQDJYYECJ":
                                                yys_c.YYECJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QQDJSHJM":
                                                yys_c.SHSPJM_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QQDJQT":
                                                yys_c.QTDJXM_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JCJEYYE":
                                                yys_c.YSJCXM_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YSYYE":
                                                yys_c.YSYYE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "MSYYE":
                                                yys_c.MSSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // SYSL is the rate column, stored in SL.
                                            case "SYSL":
                                                yys_c.SL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQSKXJ":
                                                yys_c.BQSEXJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQSKYNSE":
                                                yys_c.BQYNSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // BQSKJMSE fills MJSE_JE. Names are paired only by
                                            // this switch.
                                            case "BQSKJMSE":
                                                yys_c.MJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QCQJSE":
                                                yys_c.QCQJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QQDJSE":
                                                yys_c.QJDJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJXJ":
                                                yys_c.BQYJSEXJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJYNSE":
                                                yys_c.BQYJYNSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJKJSE":
                                                yys_c.BQYBKJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJYJSE":
                                                yys_c.BQYJQJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJSEXJ":
                                                yys_c.BQYINJSEXJ_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJSEQMYJSE":
                                                yys_c.BQQMYJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJSEQMQJSE":
                                                yys_c.BQQMYJQJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // The row is added even if no child matched.
                                    lst.Add(yys_c);
                                }

                            }

                        }

                    }

                    #endregion



                }

                // true means Add_YYS_CZZS stored at least one row.
                if (obj_BL_SJDR.Add_YYS_CZZS(lst) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false, and a recorded header total stays.
                return false;
            }
        }

        #endregion



        #region ZZS版本日期　　zzsbbrq
        /// <summary>
        /// 单文件测试
        /// </summary>
        public void DR_zzssb_bc()
        {
            // FB202 in the prefix selects the supplement form files.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_FB202_FB202_");
            // When nothing matched, nothing is parsed.
            if (File.Exists(fileName))
            {
                // The parse result is dropped.
                this.zzssb_bc(fileName);
            }

        }
        /// <summary>
        /// 导入区间日期
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_zzssb_bc(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // The period bounds limit which supplement files are returned.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_FB202_FB202_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // Each file is counted whether or not it was stored.
                    this.zzssb_bc(fileName);
                    count++;
                }

            }
            // The count feeds Dr_data's total.
            return count;
        }

        /// <summary>
        /// ZZS版本日期　　zzsbbrq
        /// </summary>
        /// <param name="sbfile"></param>
        private bool zzssb_bc(string sbfile)
        {
            // One try covers the whole file.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Supplement items collect here in document order.
                List<T_ALROLIO_ZZSYBNSRC> lst = new List<T_ALROLIO_ZZSYBNSRC>();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                // nsr_sbm comes from the file's Head and is copied to every item.
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede Body for the items to carry the Head values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                // The tax amount is parsed but discarded. Non-numeric text still
                                // throws and fails the file.
                                case "SE": Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                    }

                    #region  ZZSYBNSRC
                    // The supplement data sits in Body.
                    if (node1.Name == "Body")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)
                        {
                            // Only Datazzs children of Body are read.
                            if (subNode1.Name == "Datazzs")
                            {
                                // This form has one more level than the others: Datazzs holds
                                // groups, and each group's children are the rows.
                                foreach (System.Xml.XmlNode subNode2 in subNode1.ChildNodes)
                                {
                                    // Every child of every group becomes one item.
                                    foreach (XmlNode BubNode1 in subNode2.ChildNodes)
                                    {
                                        int ziDLen = BubNode1.ChildNodes.Count;

                                        // A new item per row.
                                        T_ALROLIO_ZZSYBNSRC alrolio_zzsybnsrc = new T_ALROLIO_ZZSYBNSRC();
                                        alrolio_zzsybnsrc.NSRSBM = nsr_sbm;
                                        alrolio_zzsybnsrc.SBRQ = sbrq;
                                        alrolio_zzsybnsrc.SSQS = ssqs;
                                        // The Head values are copied before the row's own fields.
                                        alrolio_zzsybnsrc.SSQZ = ssqz;
                                        for (int i = 0; i < ziDLen; i++)
                                        {
                                            string baseName = BubNode1.ChildNodes[i].Name;
                                            switch (baseName)
                                            {
                                                case "HC_XH":
                                                    // HC_XH must be an integer, or the file fails.
                                                    alrolio_zzsybnsrc.HC_XH = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                case "BQFSS":
                                                    // BQFSS is stored in the LJS field.
                                                    alrolio_zzsybnsrc.LJS = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        // The item is added even if neither HC_XH nor BQFSS was
                                        // present.
                                        lst.Add(alrolio_zzsybnsrc);
                                    }
                                }

                            }
                        }

                    }

                    #endregion



                }

                // true means Add_ZZS_YBNSRBC stored at least one item.
                if (obj_BL_SJDR.Add_ZZS_YBNSRBC(lst) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false.
                return false;
            }
        }

        #endregion



        #region 小规模企业零申报表
        /// <summary>
        /// 单文件
        /// </summary>
        public void DR_zzssb_xgm()
        {
            // SB037 in the prefix selects small-scale VAT returns; one file name is returned.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB037_SB037_");
            // When nothing matched, nothing is parsed.
            if (File.Exists(fileName))
            {
                // The result is dropped.
                this.zzssb_xgm(fileName);
            }

        }

        /// <summary>
        /// 导入区间日期
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_zzssb_xgm(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // The period bounds limit which files are returned.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB037_SB037_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // Each file is counted whatever its parse result.
                    this.zzssb_xgm(fileName);
                    count++;
                }

            }
            // The count feeds Dr_data's total.
            return count;
        }
        /// <summary>
        /// 小规模企业零申报表
        /// </summary>
        /// <param name="sbfile"></param>
        private bool zzssb_xgm(string sbfile)
        {
            // One try covers the whole file.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Rows collect here and are stored as an array after parsing.
                List<T_ALROLIO_SB_ZZS_XGM_ZB> lst = new List<T_ALROLIO_SB_ZZS_XGM_ZB>();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                // nsr_sbm comes from the file's Head.
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede Body for rows to carry its values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                // As in the supplement, SE is only checked for being a valid
                                // number; no total is recorded.
                                case "SE": Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                    }

                    #region  XGM报表　
                    // The data sits in Body.
                    if (node1.Name == "Body")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)
                        {
                            // Only the Datazb child of Body is read.
                            if (subNode1.Name == "Datazb")
                            {
                                // Each Datazb child is one row of the small-scale table.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;
                                    // A new object per row.
                                    T_ALROLIO_SB_ZZS_XGM_ZB szzb = new T_ALROLIO_SB_ZZS_XGM_ZB();
                                    szzb.NSRSBM = nsr_sbm;
                                    szzb.SBRQ = sbrq;
                                    szzb.SSQS = ssqs;
                                    // The Head values are set before the row's columns.
                                    szzb.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            case "LB":
                                                // LB must be an integer, or the file fails.
                                                szzb.LB = Convert.ToInt32(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YZHWLWBHSXSE":
                                                // Amount columns use Convert.ToDecimal, so empty
                                                // text fails the file.
                                                szzb.ZZSHWLW_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "DKZYFPBHSXSE":
                                                szzb.YSDKZYFPBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YZPTFPBHSXSE":
                                                szzb.SKQKJPTFPBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "XSGDZCBHSXSE":
                                                szzb.XSSYGDZCBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // Element and field are paired only by this switch.
                                            // For example, XSPTFPBHSXSE is written to
                                            // GDZCDKZYFPBHS_JE.
                                            case "XSPTFPBHSXSE":
                                                szzb.GDZCDKZYFPBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "MSHWLWXSE":
                                                szzb.MSHWLW_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "MSPTFPBHSXSE":
                                                szzb.MSDKZYFPBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CKMSHWXSE":
                                                szzb.CKMS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CKPTFPBHSXSE":
                                                szzb.CKDKZYFPBHS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQYNSE":
                                                szzb.YN_SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQYNSEJZE":
                                                szzb.JM_SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YNSEHJ":
                                                szzb.YNHJ_SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQYJSE":
                                                szzb.YJ_SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YBTSE":
                                                szzb.YBT_SE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // The row is added even if no child matched.
                                    lst.Add(szzb);
                                }

                            }

                        }

                    }

                    #endregion



                }

                // The list is turned into an array for Add_ZZS_XGM. true means at least one row
                // was stored.
                if (obj_BL_SJDR.Add_ZZS_XGM(lst.ToArray()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false.
                return false;
            }
        }
        #endregion



        #region （A类）企业所得月（季）预缴纳税申报表
        /// <summary>
        /// 开始结束日期选择导入
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_qysdssb_a(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // SB056 in the prefix selects A-class prepayment returns.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB056_SB056_", ksrq, jsrq);
            // Indexing is used here instead of foreach; the behaviour is the same as the other DR_
            // methods.
            for (int j = 0; j < lst_file.Count; j++)
            {
                if (File.Exists(lst_file[j]))
                {
                    // Each parse result is ignored.
                    this.qysdssb_a(lst_file[j]);
                    count++;
                }

            }
            // The count feeds Dr_data's total.
            return count;
        }

        /// <summary>
        /// （A类）企业所得月（季）预缴纳税申报表
        /// </summary>
        /// <param name="sbfile"></param>
        private bool qysdssb_a(string sbfile)
        {
            // One try covers the whole file.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Both row kinds of the A-class form collect in this one list, told apart by LB.
                List<T_ALROLIO_SB_QYSDS_A> lst = new List<T_ALROLIO_SB_QYSDS_A>();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                // sbje is used only for the header total.
                decimal sbje = 0;
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede Body for rows to carry its values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                            
                        }
                        // The total goes under "qysds", shared with the B-class form.
                        obj_BL_SJDR.Add_FSZ("qysds", sbje, nsr_sbm, ssqs);
                    }

                    #region  QYSDS报表数据
                    // The data sits in Body.
                    if (node1.Name == "Body")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            // Only the DataZb child is read. The name is case-sensitive, so DataZb
                            // differs from the Datazb used by other forms.
                            if (subNode1.Name == "DataZb")
                            {
                                // Each DataZb child is one row, and its element name decides LB.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)//DataRows 1
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;

                                    // A new object per row.
                                    T_ALROLIO_SB_QYSDS_A qysds_a = new T_ALROLIO_SB_QYSDS_A();
                                    qysds_a.NSRSBM = nsr_sbm;
                                    qysds_a.SBRQ = sbrq;
                                    qysds_a.SSQS = ssqs;
                                    qysds_a.SSQZ = ssqz;
                                    // Rows with any other element name keep the default LB.
                                    if (BubNode1.Name == "Bqsbs")
                                    {
                                        // LB 1 marks the Bqsbs row and LB 2 the Ljsbs row of the
                                        // same return.
                                        qysds_a.LB = 1;
                                    }
                                    else if (BubNode1.Name == "Ljsbs")
                                    {
                                        qysds_a.LB = 2;
                                    }

                                    // Children are matched by name after prefix removal, so their
                                    // order does not matter.
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        // The first two characters of each child name are dropped
                                        // before matching, so the same field names serve both row
                                        // kinds. For example, "BQSRZE" and "LJSRZE" both match
                                        // "SRZE". Names shorter than 2 characters throw.
                                        string baseName = BubNode1.ChildNodes[i].Name.Substring(2);
                                        switch (baseName)
                                        {
                                            // Any two-character prefix followed by PMDM lands
                                            // here.
                                            case "PMDM":
                                                qysds_a.ZSPM_DM = BubNode1.ChildNodes[i].InnerText;
                                                break;
                                            // Amount fields use Convert.ToDecimal, so empty text
                                            // fails the file.
                                            case "SRZE":
                                                qysds_a.YYSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CBFY":
                                                qysds_a.YYCB_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "LRZE":
                                                qysds_a.LRZE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "SL":
                                                qysds_a.SL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YNSDSE":
                                                qysds_a.YNSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JMSDSE":
                                                qysds_a.JMSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJSDSE":
                                                qysds_a.YJSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QJSE":
                                                qysds_a.QJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YBTSE":
                                                qysds_a.BQYBTSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // Fields from SNDYNSSDE onward follow the same prefix
                                            // rule as those above.
                                            case "SNDYNSSDE":
                                                qysds_a.SNDYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BYYNSSDE":
                                                qysds_a.BYYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BYSL":
                                                qysds_a.BYSL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BYYNSDSE":
                                                qysds_a.BYYNSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BYQDYJSDSE":
                                                qysds_a.BYQDYJSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "ZJGFTSDSE":
                                                qysds_a.ZJGFTSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "ZYCZJZFPSKSDSE":
                                                qysds_a.ZYCZJZFPSKSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "FZJGFTSDSE":
                                                qysds_a.FZGFTSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "FPBL":
                                                qysds_a.FPBL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "FPSDSE":
                                                qysds_a.FPSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "TDYWJSDYNSSDE":
                                                qysds_a.TDYWJSYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BZSSR":
                                                qysds_a.BZSSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "MSSR":
                                                qysds_a.MSSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "MBYQNDKS":
                                                qysds_a.MBYQNDKS_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "SJLRE":
                                                qysds_a.SJLRE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "TDYWYJSDSE":
                                                qysds_a.TDYWYJSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YQNDDJZBQDJSDSE":
                                                qysds_a.YQNDDJBQDJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "BQSJYBTSDSE":
                                                qysds_a.BQSJYBTSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "ZJGDLSCJYBMYFTSDSE":
                                                qysds_a.ZJGDLSCJYBMYFTSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "ZJGYCXFZJGYFTSDSE":
                                                qysds_a.ZJGYCXFZJGYFTSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // The row is added even if none of its children matched.
                                    lst.Add(qysds_a);
                                }

                            }

                        }

                    }

                    #endregion



                }

                // true means Add_QYSDS_A stored at least one row.
                if (obj_BL_SJDR.Add_QYSDS_A(lst) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false, and a recorded header total stays.
                return false;
                
            }
        }
        #endregion



        #region （B类）企业所得月（季）预缴纳税申报表
        /// <summary>
        /// 单文件
        /// </summary>
        public void DR_qysdssb_b()
        {
            // SB057 in the prefix selects B-class returns; one file name is returned.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB057_SB057_");
            // When nothing matched, nothing is parsed.
            if (File.Exists(fileName))
            {
                // The result is dropped.
                this.qysdssb_b(fileName);
            }

        }
        /// <summary>
        /// 开始结束日期选择导入
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_qysdssb_b(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // The period bounds limit which files are returned.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_SB057_SB057_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // Each file is counted whatever its result.
                    this.qysdssb_b(fileName);
                    count++;
                }

            }
            // The count feeds Dr_data's total.
            return count;
        }

        /// <summary>
        /// （B类）企业所得月（季）预缴纳税申报表
        /// </summary>
        /// <param name="sbfile"></param>
        private bool qysdssb_b(string sbfile)
        {
            // One try covers the whole file.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Rows collect here and are stored as an array.
                List<T_ALROLIO_SB_QYSDS_B> lst = new List<T_ALROLIO_SB_QYSDS_B>();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                // sbje is used only for the header total.
                decimal sbje = 0;
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede Body for rows to carry its values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                        // The total goes under "qysds", the same key as the A-class form.
                        obj_BL_SJDR.Add_FSZ("qysds", sbje, nsr_sbm, ssqs);
                    }

                    #region  QYSDS_B报表数据
                    // The data sits in Body.
                    if (node1.Name == "Body")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)
                        {
                            // Only DataRows children are read here, not DataZb.
                            if (subNode1.Name == "DataRows")
                            {
                                // Each DataRows child is one row.
                                foreach (XmlNode BubNode1 in subNode1.ChildNodes)
                                {
                                    int ziDLen = BubNode1.ChildNodes.Count;


                                    // A new object per row.
                                    T_ALROLIO_SB_QYSDS_B qysds_b = new T_ALROLIO_SB_QYSDS_B();
                                    qysds_b.NSRSBM = nsr_sbm;
                                    qysds_b.SBRQ = sbrq;
                                    qysds_b.SSQS = ssqs;
                                    // The Head values are set before the row's own fields.
                                    qysds_b.SSQZ = ssqz;
                                    for (int i = 0; i < ziDLen; i++)
                                    {
                                        string baseName = BubNode1.ChildNodes[i].Name;
                                        switch (baseName)
                                        {
                                            // ZSPMDM is kept as text.
                                            case "ZSPMDM":
                                                qysds_b.ZSPM_DM = BubNode1.ChildNodes[i].InnerText;
                                                break;
                                            // Amount and rate fields use Convert.ToDecimal, so
                                            // empty text fails the file.
                                            case "SRZE":
                                                qysds_b.SRZE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "SRYSSDL":
                                                qysds_b.SRYSSDL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "SRYNSSDE":
                                                qysds_b.SRYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CBFYZE":
                                                qysds_b.CBFYZE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CBYSSDL":
                                                qysds_b.CBYSSDL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "CBYNSSDE":
                                                qysds_b.CBYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JFZCZE":
                                                qysds_b.JFZCZE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JFYSSDL":
                                                qysds_b.JFYSSDL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "HSSR":
                                                qysds_b.HSSR_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // YNSSDE is written to SRYNSSDE_JE. If the row also
                                            // has SRYNSSDE, whichever comes later in the row is
                                            // kept.
                                            case "YNSSDE":
                                                qysds_b.SRYNSSDE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            // SL is the rate column.
                                            case "SL":
                                                qysds_b.SL = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YNSDSE":
                                                qysds_b.YNSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "JMSDSE":
                                                qysds_b.JMSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YJSDSE":
                                                qysds_b.YJSDSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "QJSE":
                                                qysds_b.QJSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            case "YBTSE":
                                                qysds_b.YBTSE_JE = Convert.ToDecimal(BubNode1.ChildNodes[i].InnerText);
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                    // The row is added even if none of its children matched.
                                    lst.Add(qysds_b);
                                }

                            }

                        }

                    }

                    #endregion



                }

                // true means Add_QYSDS_B stored at least one row.
                if (obj_BL_SJDR.Add_QYSDS_B(lst.ToArray()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception gives false.
                return false;
            }
        }

        #endregion



        #region 资产负债表损益表
        /// <summary>
        /// 可以适应各种资产负债表
        /// </summary>
        public void DR_zcfzb()
        {

            // Get_BMDM returns the report numbers registered under the balance-sheet category.
            // Each row's bb_bh builds one file prefix.
            DataTable dt = obj_BL_SJDR.Get_BMDM("资产负债表");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The report number appears twice in the prefix, matching the
                // SB1_<taxpayer>_<code>_<code>_ pattern of the other forms.
                string fs_dm = dt.Rows[i]["bb_bh"].ToString();
                // One file name per report number is returned by this overload.
                string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_" + fs_dm + "_" + fs_dm + "_");
                if (File.Exists(fileName))
                {
                    // The report number is passed as the parser's default.
                    this.zcfzb(fileName, fs_dm);
                }
            }


        }

        /// <summary>
        /// 开始结束日期选择导入
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_zcfzb(string ksrq, string jsrq)
        {
            // count starts at zero and covers files of every report number.
            int count = 0;
            // The registered report numbers are read once per scan.
            DataTable dt = obj_BL_SJDR.Get_BMDM("资产负债表");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The report number becomes the default fs_dm in zcfzb for each file found.
                string fs_dm = dt.Rows[i]["bb_bh"].ToString();

                // One file prefix per report number, so a taxpayer's different balance-sheet
                // formats are all collected in one pass.
                List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_" + fs_dm + "_" + fs_dm + "_", ksrq, jsrq);

                // Files of one report number are parsed before the next number's files.
                foreach (string fileName in lst_file)
                {
                    if (File.Exists(fileName))
                    {
                        this.zcfzb(fileName, fs_dm);
                        // Each file is counted whatever its result.
                        count++;
                    }
                }
            }
            // The count feeds Dr_data's total.
            return count;
        }
        /// <summary>
        /// 资产负债表损益表
        /// </summary>
        /// <param name="sbfile"></param>
        private bool zcfzb(string sbfile, string xmldm)
        {
            // One try covers the whole file.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                // Only the root's direct children are examined.
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Line items are keyed by line code, so the A and B columns of one line merge into
                // one record.
                SortedList<string, T_ALROLIO_ZCFZB_C> lst = new SortedList<string, T_ALROLIO_ZCFZB_C>();
                SortedList<int, T_ALROLIO_SYB_C> lstsy = new SortedList<int, T_ALROLIO_SYB_C>();
                T_ALROLIO_ZCFZB_C lstNSR = new T_ALROLIO_ZCFZB_C();
                // The mapping table starts empty and is filled only from an FBDM in ZcfzbHead.
                DataTable dt_hc = new DataTable();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                // nsr_sbm comes from the file's Head.
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede Body for items to carry its values.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                // No Add_FSZ call follows this Head, so balance-sheet files add
                                // nothing to the header totals.
                                case "SE": Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                    }
                    #region  资产负债表

                    // Both statements sit inside Body, as ZCFZB and SYB.
                    if (node1.Name == "Body")
                    {
                        // The report number passed in is the default. An FBDM in ZcfzbHead
                        // overrides it and also loads the mapping table.
                        string fs_dm = xmldm;
                        // The income-statement report number starts empty and is filled only from
                        // SybHead.
                        string syb_fs_dm = "";
                        // cat holds the column letter of the current element.
                        string cat = "";
                        
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)
                        {
                            // ZCFZB holds the balance sheet.
                            if (subNode1.Name == "ZCFZB")
                            {
                                // Its children are a ZcfzbHead and ZcfzbRow elements, read in
                                // document order.
                                foreach (System.Xml.XmlNode subNode2 in subNode1.ChildNodes)
                                {
                                    // The head sets the report number and loads the mapping table,
                                    // so it must come before the rows.
                                    if (subNode2.Name == "ZcfzbHead")
                                    {
                                        int ziDLenHead = subNode2.ChildNodes.Count;
                                        // Head children are matched by name.
                                        for (int i = 0; i < ziDLenHead; i++)
                                        {
                                           string baseNameHead = subNode2.ChildNodes[i].Name;
                                            switch (baseNameHead)
                                            {
                                                case "FBDM":
                                                    // Trim drops surrounding whitespace before the code
                                                    // is used for the lookup and as BB_BH.
                                                    fs_dm = subNode2.ChildNodes[i].InnerText.Trim();
                                                    // The mapping table is loaded only when FBDM is
                                                    // read. Rows that come before ZcfzbHead, or files
                                                    // without FBDM, find an empty table, and their cells
                                                    // are skipped.
                                                    dt_hc = obj_BL_SJDR.Get_cwbb_hc_zcfzb(fs_dm);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (subNode2.Name == "ZcfzbRow")
                                    {
                                        // Each child of a ZcfzbRow is one cell, named by column
                                        // letter and number.
                                        int ziDLen = subNode2.ChildNodes.Count;
                                        for (int i = 0; i < ziDLen; i++)
                                        {
                                            // A is the opening balance (NCS) and B the closing
                                            // balance (QMS). For example, "A12" looks up xh1 '12'
                                            // and writes to that line's NCS.
                                            cat = subNode2.ChildNodes[i].Name.Substring(0, 1);
                                           // The number is put into the filter string as-is; a
                                           // name containing a quote would break the filter
                                           // expression and fail the file.
                                           DataRow [] dr_new= dt_hc.Select("xh1='" + subNode2.ChildNodes[i].Name.Substring(1) + "'");

                                           // Cells with no mapping row are dropped silently.
                                           if (dr_new.Length > 0)
                                           {
                                               // hc is the line code from the mapping table, not
                                               // the number in the element name. Two element names
                                               // mapping to the same hc merge into one item.
                                               string hc = dr_new[0]["hc"].ToString();
                                               // Only columns A and B are read; other letters are
                                               // ignored.
                                               switch (cat)
                                               {
                                                   case "A":
                                                       if (lst.Keys.Contains(hc))
                                                       {
                                                           // Reassigning HC gives the same key value the item
                                                           // was created with.
                                                           lst[hc].HC = hc.ToString();
                                                           lst[hc].NCS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                       }
                                                       else
                                                       {
                                                           T_ALROLIO_ZCFZB_C zcfz = new T_ALROLIO_ZCFZB_C();
                                                           zcfz.NCS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                           zcfz.HC = hc.ToString();
                                                           // BB_BH takes the report number in force when the
                                                           // item is created.
                                                           zcfz.BB_BH = fs_dm;
                                                           zcfz.NSRSBM = nsr_sbm;
                                                           zcfz.SBRQ = sbrq;
                                                           zcfz.SSQS = ssqs;
                                                           zcfz.SSQZ = ssqz;
                                                           lst.Add(hc, zcfz);
                                                       }
                                                       break;
                                                   // Column B fills QMS on the same item as column A.
                                                   case "B":
                                                       if (lst.Keys.Contains(hc))
                                                       {
                                                           // A later B cell for the same line overwrites the
                                                           // earlier value.
                                                           lst[hc].QMS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                       }
                                                       else
                                                       {
                                                           T_ALROLIO_ZCFZB_C zcfz = new T_ALROLIO_ZCFZB_C();
                                                           zcfz.QMS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                           zcfz.HC = hc.ToString();
                                                           zcfz.BB_BH = fs_dm;
                                                           zcfz.NSRSBM = nsr_sbm;
                                                           zcfz.SBRQ = sbrq;
                                                           zcfz.SSQS = ssqs;
                                                           zcfz.SSQZ = ssqz;
                                                           lst.Add(hc, zcfz);
                                                       }
                                                       break;
                                                   default:
                                                       break;
                                               }
                                           }
                                           

                                        }
                                    }

                                }

                            }


                            // SYB holds the income statement.
                            if (subNode1.Name == "SYB")
                            {
                                // Its children are a SybHead and SybRow elements.
                                foreach (System.Xml.XmlNode subNode2 in subNode1.ChildNodes)
                                {

                                    // SybHead only sets the report number; no mapping table is
                                    // used for this statement.
                                    if (subNode2.Name == "SybHead")
                                    {
                                        int ziDLenHead = subNode2.ChildNodes.Count;
                                        for (int i = 0; i < ziDLenHead; i++)
                                        {
                                            string baseNameHead = subNode2.ChildNodes[i].Name;
                                            switch (baseNameHead)
                                            {
                                                case "FBDM":
                                                    // Trim drops surrounding whitespace before the code
                                                    // is used as BB_BH.
                                                    syb_fs_dm = subNode2.ChildNodes[i].InnerText.Trim();
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (subNode2.Name == "SybRow")
                                    {
                                        // Each child of a SybRow is one cell, named by column
                                        // letter and line number.
                                        int ziDLen = subNode2.ChildNodes.Count;
                                        for (int i = 0; i < ziDLen; i++)
                                        {
                                            cat = subNode2.ChildNodes[i].Name.Substring(0, 1);
                                            // Income-statement element names must end in an
                                            // integer, or Convert.ToInt32 fails the whole file.
                                            // For example, "B5" puts the year-to-date amount on
                                            // line 5.
                                            int hc = Convert.ToInt32(subNode2.ChildNodes[i].Name.Substring(1));
                                            // Only columns A and B are read; other letters are
                                            // ignored.
                                            switch (cat)
                                            {
                                                case "A":
                                                    // Column A fills BYS.
                                                    if (lstsy.Keys.Contains(hc))
                                                    {
                                                        // Reassigning HC gives the same text the item was
                                                        // created with.
                                                        lstsy[hc].HC = hc.ToString();
                                                        lstsy[hc].BYS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                    }
                                                    else
                                                    {
                                                        T_ALROLIO_SYB_C zcfz = new T_ALROLIO_SYB_C();
                                                        zcfz.BYS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                        zcfz.HC = hc.ToString();
                                                        // Income-statement rows take the FBDM from SybHead.
                                                        // If that head comes after the rows, they keep an
                                                        // empty report number.
                                                        zcfz.BB_BH = syb_fs_dm;
                                                        zcfz.NSRSBM = nsr_sbm;
                                                        zcfz.SBRQ = sbrq;
                                                        zcfz.SSQS = ssqs;
                                                        zcfz.SSQZ = ssqz;
                                                        lstsy.Add(hc, zcfz);
                                                    }
                                                    break;
                                                case "B":
                                                    // Column B fills BNLJS on the same line's item.
                                                    if (lstsy.Keys.Contains(hc))
                                                    {
                                                        lstsy[hc].BNLJS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                    }
                                                    else
                                                    {
                                                        T_ALROLIO_SYB_C zcfz = new T_ALROLIO_SYB_C();
                                                        zcfz.BNLJS = Convert.ToDecimal(subNode2.ChildNodes[i].InnerText);
                                                        zcfz.HC = hc.ToString();
                                                        zcfz.BB_BH = syb_fs_dm;
                                                        zcfz.NSRSBM = nsr_sbm;
                                                        zcfz.SBRQ = sbrq;
                                                        zcfz.SSQS = ssqs;
                                                        zcfz.SSQZ = ssqz;
                                                        lstsy.Add(hc, zcfz);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }

                            }
                        }

                    }
                    #endregion
                }
                // Only the taxpayer id is set on lstNSR.
                lstNSR.NSRSBM = nsr_sbm;

                // Success needs both the balance-sheet and the income-statement inserts to store
                // rows. A file with only one of the two returns false.
                if (obj_BL_SJDR.Add_ZCFZB(lst) > 0)
                {
                    // Add_SYB runs only after Add_ZCFZB stored rows, so a file whose balance sheet
                    // stored nothing does not reach the income-statement insert.
                    if (obj_BL_SJDR.Add_SYB(lstsy) > 0)
                    {
                        return true;
                    }

                }
                // Reached when either insert reported zero rows.
                return false;


            }
            catch (Exception ex)
            {
                // Any exception gives false, including a mapping lookup that cannot run.
                return false;
            }
            
        }
        #endregion




        #region  企业所得税年度纳税申报书 HJ001
        /// <summary>
        /// 单文件
        /// </summary>
        public void DR_HJ001()
        {
            // HJ001 in the prefix selects annual return files; one file name is returned.
            string fileName = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_HJ001_HJ001_");
            // When nothing matched, nothing is parsed.
            if (File.Exists(fileName))
            {
                // The result is dropped.
                this.HJ001(fileName);
            }

        }

        /// <summary>
        /// 开始结束日期选择导入
        /// </summary>
        /// <param name="ksrq"></param>
        /// <param name="jsrq"></param>
        /// <returns></returns>
        public int DR_HJ001(string ksrq, string jsrq)
        {
            // count starts at zero.
            int count = 0;

            // The period bounds limit which annual files are returned.
            List<string> lst_file = BL_Common.GetFiles(path, "SB1_" + UserInfo.str_nsrsbm + "_HJ001_HJ001_", ksrq, jsrq);

            foreach (string fileName in lst_file)
            {
                if (File.Exists(fileName))
                {
                    // Each file is counted whatever its parse result.
                    this.HJ001(fileName);
                    count++;
                }

            }
            // The count feeds Dr_data's total.
            return count;
        }
        /// <summary>
        /// 企业所得税年度纳税申报书
        /// </summary>
        /// <param name="sbfile"></param>
        private bool HJ001(string sbfile)
        {
            // CWBBXX child names in this list are parsed as income-statement data.
            List<string> ZZJEL = new List<string>() { "C101_2", "C102_2", "C103_2", "C104_2", "C105_2", "C106_2", "C107_2", "C108_2", "C110_2", "C112_2", "C116_2", "C117_2"
                                                          , "C201_2", "C201_3", "C202_2", "C204_2", "C205_2"} ;

                // CWBBXX child names in this list are parsed as cash-flow data. A name in more
                // than one list, such as C201_3, is parsed into each matching table.
                List<string> SSJEL =new List<string>(){ "C101_3", "C102_3", "C103_3", "C104_4", "C105_5", "C106_4", "C107_4", "C108_5", "C110_4", "C112_4", "C116_4", "C117_3"
                                                          , "C201_3", "C202_3", "C204_3", "C205_3", "C301_3"};

               // CWBBXX child names in this list are parsed as balance-sheet data.
               List<string> QMSL =new List<string>(){ "C101_1", "C102_1", "C103_1", "C104_1", "C105_1", "C106_1", "C107_1", "C108_1", "C110_1", "C112_1", "C116_1", "C117_1",
                                                             "C201_1", "C202_1", "C204_1", "C205_1", "C301_1"};
            // The lists above are built before the try and are only read inside it.
            try
            {
                // A new document per file.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sbfile);
                // Only the root's direct children are examined: Head, QYSDS_A and CWBBXX.
                XmlNode rootNode = xmlDoc.DocumentElement;

                #region 变量定义
                // Every form is keyed by row number, so the letter columns of the same row merge
                // into one record, stored in row order.
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_zb> dic_a = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_zb>();
                // One SortedList per schedule, each keyed by the row number from the element
                // names.
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C> dic_fb0101 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C> dic_fb0102 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C> dic_fb0103 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C> dic_fb0201 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C> dic_fb0202 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C> dic_fb0203 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb03_C> dic_fb03 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb03_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb04_C> dic_fb04 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb04_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb05_C> dic_fb05 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb05_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb06_C> dic_fb06 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb06_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb07_C> dic_fb07 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb07_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb08_C> dic_fb08 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb08_C>();
                SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb09_C> dic_fb09 = new SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb09_C>();
                // Profit rows from the lists' matching nodes collect here.
                SortedList<int, T_ALROLIO_T_SB_HSQJ_LRB> dic_lrb = new SortedList<int, T_ALROLIO_T_SB_HSQJ_LRB>();
                // Cash-flow rows collect here.
                SortedList<int, T_ALROLIO_T_SB_HSQJ_XJLLB> dic_llb = new SortedList<int, T_ALROLIO_T_SB_HSQJ_XJLLB>();
                // Left-hand balance-sheet rows (columns A to D) collect here.
                SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB> dic_zb = new SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB>();
                // Right-hand balance-sheet rows (columns E to H) collect here, keyed by the same
                // row numbers as dic_zb.
                SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB> dic_fz = new SortedList<int, T_ALROLIO_T_SB_HSQJ_ZCFZB>();
                string ssqs = "";
                string ssqz = "";
                string sbrq = "";
                decimal sbje = 0;
                // nsr_sbm comes from the file's Head.
                string nsr_sbm = "";
                #endregion

                // Root children are handled in document order.
                foreach (System.Xml.XmlNode node1 in rootNode.ChildNodes)//向下循环
                {//数据头                  
                    // Head must precede QYSDS_A and CWBBXX so their rows carry the taxpayer and
                    // period.
                    if (node1.Name == "Head")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            switch (subNode1.Name)
                            {
                                case "NSRSBH": nsr_sbm = subNode1.InnerText; break;
                                case "SSQS": ssqs = subNode1.InnerText.Substring(0, 6); break;
                                case "SSQZ": ssqz = subNode1.InnerText.Substring(0, 6); break;
                                case "SBRQ": sbrq = subNode1.InnerText.Substring(0, 6); break;
                                // The tax amount is read but, unlike the other returns, no header
                                // total is recorded for this form.
                                case "SE": sbje = Convert.ToDecimal(subNode1.InnerText); break;
                                default: break;
                            }
                        }
                    }

                    #region  HJ001报表数据
                    // QYSDS_A holds the main form and its schedules, each as a child named after
                    // the schedule.
                    if (node1.Name == "QYSDS_A")
                    {
                        foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes)//向下循环
                        {
                            // The child's element name picks the schedule.
                            string cat = subNode1.Name;
                            switch (cat)
                            {
                                // The main form uses C for the line code text and E for the
                                // amount.
                                case "ZB_A"://基础信息
                                    #region ZB_A
                                    // The count is taken once, so children are walked by index.
                                    int zb_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < zb_number; i++)
                                    {
                                        // Each child name is one column letter followed by a row
                                        // number. For example, "E12" sets JE on row 12. A
                                        // non-numeric suffix throws, and the whole file returns
                                        // false.
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        // Only the letters listed are stored for each schedule;
                                        // other columns of the same schedule are ignored.
                                        switch (hc)
                                        {
                                            // Column C text is stored in HC as given.
                                            case "C":
                                                if (dic_a.Keys.Contains(row))
                                                {
                                                    dic_a[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_zb ZB_A = new T_ALROLIO_t_sb_qysdsndsb_a_zb();
                                                    ZB_A.HC = subNode1.ChildNodes[i].InnerText;
                                                    ZB_A.NSRSBM = nsr_sbm;
                                                    ZB_A.SBRQ = sbrq;
                                                    ZB_A.SSQS = ssqs;
                                                    ZB_A.SSQZ = ssqz;
                                                    dic_a.Add(row, ZB_A);
                                                }
                                                break;
                                            case "E":
                                                if (dic_a.Keys.Contains(row))
                                                {
                                                    // The main form and schedules use
                                                    // Data_Disposal.Get_Decimal for amounts, unlike the
                                                    // Convert.ToDecimal of the periodic returns.
                                                    dic_a[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_zb ZB_A = new T_ALROLIO_t_sb_qysdsndsb_a_zb();
                                                    ZB_A.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    ZB_A.NSRSBM = nsr_sbm;
                                                    ZB_A.SBRQ = sbrq;
                                                    ZB_A.SSQS = ssqs;
                                                    ZB_A.SSQZ = ssqz;
                                                    dic_a.Add(row, ZB_A);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion
                                // FB1_1 to FB2_3, FB5 and FB8 share one layout: B is the line code
                                // text and D the amount.
                                case "FB1_1":
                                    #region FB1_1
                                    int FB1_1_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB1_1_number; i++)
                                    {
                                        // The first character of the element name is the column
                                        // letter.
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        // The rest must be an integer row number. For example,
                                        // "D7" gives row 7.
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0101.Keys.Contains(row))
                                                {
                                                    dic_fb0101[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C FB1_1 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C();
                                                    FB1_1.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB1_1.NSRSBM = nsr_sbm;
                                                    FB1_1.SBRQ = sbrq;
                                                    FB1_1.SSQS = ssqs;
                                                    FB1_1.SSQZ = ssqz;
                                                    // The new row carries the Head values before being
                                                    // added.
                                                    dic_fb0101.Add(row, FB1_1);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0101.Keys.Contains(row))
                                                {
                                                    dic_fb0101[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C FB1_1 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C();
                                                    FB1_1.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB1_1.NSRSBM = nsr_sbm;
                                                    FB1_1.SBRQ = sbrq;
                                                    FB1_1.SSQS = ssqs;
                                                    FB1_1.SSQZ = ssqz;
                                                    dic_fb0101.Add(row, FB1_1);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion
                                // FB1_2 follows the B and D layout of FB1_1.
                                case "FB1_2":
                                    #region FB1_2
                                    int FB1_2_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB1_2_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0102.Keys.Contains(row))
                                                {
                                                    dic_fb0102[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C FB1_2 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C();
                                                    FB1_2.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB1_2.NSRSBM = nsr_sbm;
                                                    FB1_2.SBRQ = sbrq;
                                                    FB1_2.SSQS = ssqs;
                                                    FB1_2.SSQZ = ssqz;
                                                    dic_fb0102.Add(row, FB1_2);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0102.Keys.Contains(row))
                                                {
                                                    dic_fb0102[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C FB1_2 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C();
                                                    FB1_2.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB1_2.NSRSBM = nsr_sbm;
                                                    FB1_2.SBRQ = sbrq;
                                                    FB1_2.SSQS = ssqs;
                                                    FB1_2.SSQZ = ssqz;
                                                    dic_fb0102.Add(row, FB1_2);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion
                                // FB1_3 follows the B and D layout.
                                case "FB1_3":
                                    #region FB1_3
                                    int FB1_3_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB1_3_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0103.Keys.Contains(row))
                                                {
                                                    dic_fb0103[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C FB1_3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C();
                                                    FB1_3.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB1_3.NSRSBM = nsr_sbm;
                                                    FB1_3.SBRQ = sbrq;
                                                    FB1_3.SSQS = ssqs;
                                                    FB1_3.SSQZ = ssqz;
                                                    dic_fb0103.Add(row, FB1_3);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0103.Keys.Contains(row))
                                                {
                                                    dic_fb0103[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C FB1_3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C();
                                                    FB1_3.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB1_3.NSRSBM = nsr_sbm;
                                                    FB1_3.SBRQ = sbrq;
                                                    FB1_3.SSQS = ssqs;
                                                    FB1_3.SSQZ = ssqz;
                                                    dic_fb0103.Add(row, FB1_3);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB2_1 follows the B and D layout.
                                case "FB2_1":
                                    #region FB2_1
                                    int FB2_1_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB2_1_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0201.Keys.Contains(row))
                                                {
                                                    dic_fb0201[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C FB2_1 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C();
                                                    FB2_1.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB2_1.NSRSBM = nsr_sbm;
                                                    FB2_1.SBRQ = sbrq;
                                                    FB2_1.SSQS = ssqs;
                                                    FB2_1.SSQZ = ssqz;
                                                    dic_fb0201.Add(row, FB2_1);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0201.Keys.Contains(row))
                                                {
                                                    dic_fb0201[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C FB2_1 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C();
                                                    FB2_1.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB2_1.NSRSBM = nsr_sbm;
                                                    FB2_1.SBRQ = sbrq;
                                                    FB2_1.SSQS = ssqs;
                                                    FB2_1.SSQZ = ssqz;
                                                    dic_fb0201.Add(row, FB2_1);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB2_2 follows the B and D layout.
                                case "FB2_2":
                                    #region FB2_2
                                    int FB2_2_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB2_2_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0202.Keys.Contains(row))
                                                {
                                                    dic_fb0202[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C FB2_2 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C();
                                                    FB2_2.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB2_2.NSRSBM = nsr_sbm;
                                                    FB2_2.SBRQ = sbrq;
                                                    FB2_2.SSQS = ssqs;
                                                    FB2_2.SSQZ = ssqz;
                                                    dic_fb0202.Add(row, FB2_2);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0202.Keys.Contains(row))
                                                {
                                                    dic_fb0202[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C FB2_2 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C();
                                                    FB2_2.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB2_2.NSRSBM = nsr_sbm;
                                                    FB2_2.SBRQ = sbrq;
                                                    FB2_2.SSQS = ssqs;
                                                    FB2_2.SSQZ = ssqz;
                                                    dic_fb0202.Add(row, FB2_2);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB2_3 follows the B and D layout.
                                case "FB2_3":
                                    #region FB2_3
                                    int FB2_3_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB2_3_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb0203.Keys.Contains(row))
                                                {
                                                    dic_fb0203[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C FB2_3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C();
                                                    FB2_3.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB2_3.NSRSBM = nsr_sbm;
                                                    FB2_3.SBRQ = sbrq;
                                                    FB2_3.SSQS = ssqs;
                                                    FB2_3.SSQZ = ssqz;
                                                    dic_fb0203.Add(row, FB2_3);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb0203.Keys.Contains(row))
                                                {
                                                    dic_fb0203[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C FB2_3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C();
                                                    FB2_3.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB2_3.NSRSBM = nsr_sbm;
                                                    FB2_3.SBRQ = sbrq;
                                                    FB2_3.SSQS = ssqs;
                                                    FB2_3.SSQZ = ssqz;
                                                    dic_fb0203.Add(row, FB2_3);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB3 uses C for the line code and E to H for four amounts: ZZJE,
                                // SSJE, TZJE and TJJE.
                                case "FB3":
                                    #region FB3
                                    int FB3_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB3_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        // The row number must be an integer.
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));

                                        switch (hc)
                                        {
                                            // Column C fills HC.
                                            case "C":
                                                if (dic_fb03.Keys.Contains(row))
                                                {
                                                    dic_fb03[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb03_C FB3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb03_C();
                                                    FB3.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB3.NSRSBM = nsr_sbm;
                                                    FB3.SBRQ = sbrq;
                                                    FB3.SSQS = ssqs;
                                                    FB3.SSQZ = ssqz;
                                                    dic_fb03.Add(row, FB3);
                                                }
                                                break;
                                            // Column E fills ZZJE. For example, "E4" sets ZZJE on
                                            // row 4.
                                            case "E":
                                                if (dic_fb03.Keys.Contains(row))
                                                {
                                                    dic_fb03[row].ZZJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb03_C FB3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb03_C();
                                                    FB3.ZZJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB3.NSRSBM = nsr_sbm;
                                                    FB3.SBRQ = sbrq;
                                                    FB3.SSQS = ssqs;
                                                    FB3.SSQZ = ssqz;
                                                    dic_fb03.Add(row, FB3);
                                                }
                                                break;
                                            case "F":
                                                if (dic_fb03.Keys.Contains(row))
                                                {
                                                    dic_fb03[row].SSJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb03_C FB3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb03_C();
                                                    FB3.SSJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB3.NSRSBM = nsr_sbm;
                                                    FB3.SBRQ = sbrq;
                                                    FB3.SSQS = ssqs;
                                                    FB3.SSQZ = ssqz;
                                                    dic_fb03.Add(row, FB3);
                                                }
                                                break;
                                            case "G":
                                                if (dic_fb03.Keys.Contains(row))
                                                {
                                                    dic_fb03[row].TZJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb03_C FB3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb03_C();
                                                    FB3.TZJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB3.NSRSBM = nsr_sbm;
                                                    FB3.SBRQ = sbrq;
                                                    FB3.SSQS = ssqs;
                                                    FB3.SSQZ = ssqz;
                                                    dic_fb03.Add(row, FB3);
                                                }
                                                break;
                                            case "H":
                                                if (dic_fb03.Keys.Contains(row))
                                                {
                                                    dic_fb03[row].TJJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb03_C FB3 = new T_ALROLIO_t_sb_qysdsndsb_a_fb03_C();
                                                    FB3.TJJE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB3.NSRSBM = nsr_sbm;
                                                    FB3.SBRQ = sbrq;
                                                    FB3.SSQS = ssqs;
                                                    FB3.SSQZ = ssqz;
                                                    dic_fb03.Add(row, FB3);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB4 maps B to HC and D to N, in order, to L1 to L11. For
                                // example, "G3" sets L4 on row 3.
                                case "FB4":
                                    #region FB4
                                    int FB4_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB4_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        // The row number must be an integer.
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;

                                            case "D":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "E":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "F":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "G":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "H":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "I":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "J":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "K":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "L":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L9 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L9 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "M":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L10 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L10 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            case "N":
                                                if (dic_fb04.Keys.Contains(row))
                                                {
                                                    dic_fb04[row].L11 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb04_C FB4 = new T_ALROLIO_t_sb_qysdsndsb_a_fb04_C();
                                                    FB4.L11 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB4.NSRSBM = nsr_sbm;
                                                    FB4.SBRQ = sbrq;
                                                    FB4.SSQS = ssqs;
                                                    FB4.SSQZ = ssqz;
                                                    dic_fb04.Add(row, FB4);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB5 follows the B and D layout.
                                case "FB5":
                                    #region FB5
                                    int FB5_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB5_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb05.Keys.Contains(row))
                                                {
                                                    dic_fb05[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb05_C FB5 = new T_ALROLIO_t_sb_qysdsndsb_a_fb05_C();
                                                    FB5.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB5.NSRSBM = nsr_sbm;
                                                    FB5.SBRQ = sbrq;
                                                    FB5.SSQS = ssqs;
                                                    FB5.SSQZ = ssqz;
                                                    dic_fb05.Add(row, FB5);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb05.Keys.Contains(row))
                                                {
                                                    dic_fb05[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb05_C FB5 = new T_ALROLIO_t_sb_qysdsndsb_a_fb05_C();
                                                    FB5.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB5.NSRSBM = nsr_sbm;
                                                    FB5.SBRQ = sbrq;
                                                    FB5.SSQS = ssqs;
                                                    FB5.SSQZ = ssqz;
                                                    dic_fb05.Add(row, FB5);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB6 maps C to S to L1 to L17, starting one letter earlier than
                                // FB4. For example, "C2" sets L1 on row 2 and "S2" sets L17.
                                case "FB6":
                                    #region FB6
                                    int FB6_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB6_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        // The row number must be an integer.
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "C":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "E":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "F":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "G":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "H":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "I":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "J":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "K":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L9 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L9 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "L":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L10 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L10 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "M":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L11 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L11 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "N":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L12 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L12 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "O":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L13 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L13 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "P":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L14 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L14 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "Q":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L15 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L15 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "R":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L16 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L16 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            case "S":
                                                if (dic_fb06.Keys.Contains(row))
                                                {
                                                    dic_fb06[row].L17 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb06_C FB6 = new T_ALROLIO_t_sb_qysdsndsb_a_fb06_C();
                                                    FB6.L17 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB6.NSRSBM = nsr_sbm;
                                                    FB6.SBRQ = sbrq;
                                                    FB6.SSQS = ssqs;
                                                    FB6.SSQZ = ssqz;
                                                    dic_fb06.Add(row, FB6);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB7 maps D to H to L1 to L5, with B as the line code.
                                case "FB7":
                                    #region FB7
                                    int FB7_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB7_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            case "E":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            case "F":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            case "G":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            case "H":
                                                if (dic_fb07.Keys.Contains(row))
                                                {
                                                    dic_fb07[row].L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb07_C FB7 = new T_ALROLIO_t_sb_qysdsndsb_a_fb07_C();
                                                    FB7.L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB7.NSRSBM = nsr_sbm;
                                                    FB7.SBRQ = sbrq;
                                                    FB7.SSQS = ssqs;
                                                    FB7.SSQZ = ssqz;
                                                    dic_fb07.Add(row, FB7);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB8 follows the B and D layout.
                                case "FB8":
                                    #region FB8
                                    int FB8_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB8_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb08.Keys.Contains(row))
                                                {
                                                    dic_fb08[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb08_C FB8 = new T_ALROLIO_t_sb_qysdsndsb_a_fb08_C();
                                                    FB8.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB8.NSRSBM = nsr_sbm;
                                                    FB8.SBRQ = sbrq;
                                                    FB8.SSQS = ssqs;
                                                    FB8.SSQZ = ssqz;
                                                    dic_fb08.Add(row, FB8);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb08.Keys.Contains(row))
                                                {
                                                    dic_fb08[row].JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb08_C FB8 = new T_ALROLIO_t_sb_qysdsndsb_a_fb08_C();
                                                    FB8.JE = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB8.NSRSBM = nsr_sbm;
                                                    FB8.SBRQ = sbrq;
                                                    FB8.SSQS = ssqs;
                                                    FB8.SSQZ = ssqz;
                                                    dic_fb08.Add(row, FB8);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                // FB9 maps D to K to L1 to L8, with B as the line code.
                                case "FB9":
                                    #region FB9
                                    int FB9_number = subNode1.ChildNodes.Count;
                                    for (int i = 0; i < FB9_number; i++)
                                    {
                                        string hc = subNode1.ChildNodes[i].Name.Substring(0, 1);
                                        int row = Convert.ToInt32(subNode1.ChildNodes[i].Name.Substring(1));
                                        switch (hc)
                                        {
                                            case "B":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].HC = subNode1.ChildNodes[i].InnerText;
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.HC = subNode1.ChildNodes[i].InnerText;
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "D":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L1 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "E":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L2 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "F":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L3 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "G":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L4 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "H":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L5 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "I":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L6 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "J":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L7 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            case "K":
                                                if (dic_fb09.Keys.Contains(row))
                                                {
                                                    dic_fb09[row].L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                }
                                                else
                                                {
                                                    T_ALROLIO_t_sb_qysdsndsb_a_fb09_C FB9 = new T_ALROLIO_t_sb_qysdsndsb_a_fb09_C();
                                                    FB9.L8 = Data_Disposal.Get_Decimal(subNode1.ChildNodes[i].InnerText);
                                                    FB9.NSRSBM = nsr_sbm;
                                                    FB9.SBRQ = sbrq;
                                                    FB9.SSQS = ssqs;
                                                    FB9.SSQZ = ssqz;
                                                    dic_fb09.Add(row, FB9);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                #endregion
                                // Schedule names not listed here are passed over.
                                default:
                                    break;
                            }
                        }

                        // The insert results are not checked, so a failure here does not change
                        // what the method returns.
                        obj_BL_SJDR.Add_zb(dic_a);
                        // The schedule inserts run after the whole QYSDS_A node is read, in
                        // schedule order, and each gets its dictionary even when it is empty.
                        obj_BL_SJDR.Add_fb0101(dic_fb0101);
                        obj_BL_SJDR.Add_fb0102(dic_fb0102);
                        obj_BL_SJDR.Add_fb0103(dic_fb0103);
                        obj_BL_SJDR.Add_fb0201(dic_fb0201);
                        obj_BL_SJDR.Add_fb0202(dic_fb0202);
                        obj_BL_SJDR.Add_fb0203(dic_fb0203);
                        obj_BL_SJDR.Add_fb03(dic_fb03);
                        obj_BL_SJDR.Add_fb04(dic_fb04);
                        obj_BL_SJDR.Add_fb05(dic_fb05);
                        obj_BL_SJDR.Add_fb06(dic_fb06);
                        obj_BL_SJDR.Add_fb07(dic_fb07);
                        obj_BL_SJDR.Add_fb08(dic_fb08);
                        obj_BL_SJDR.Add_fb09(dic_fb09);

                    }

                    #endregion

                    #region ZCFZB

                    // CWBBXX holds the financial statements, each child named by a code such as
                    // C101_2.
                    if (node1.Name == "CWBBXX")
                    {
                        // The statement lists are checked against each child name after trimming.
                        // Children matching no list are skipped.
                        int ziDLen = node1.ChildNodes.Count;
                        // Children are walked by index because the inner loops need
                        // node1.ChildNodes[o].
                        for (int o = 0; o < ziDLen; o++)
                        {
                            // Trim lets names with surrounding whitespace still match the lists.
                            string nodename = node1.ChildNodes[o].Name.Trim();

                            #region 利润表
                            // For example, a child C101_2 holding "C4" puts its value into QNLJ of
                            // profit row 4, with BB_BH set to "C101_2".
                            if (ZZJEL.Contains(nodename))
                            {
                                // Each subchild is one cell, named by column letter and row
                                // number.
                                foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes[o].ChildNodes)
                                {
                                    // The list node's name becomes the BB_BH of rows this node
                                    // creates.
                                    string CWBQJKM = nodename;
                                    string hc = subNode1.Name.Substring(0, 1);
                                    // Everything after the first character must be an integer. For
                                    // example, "C7" gives row 7.
                                    int row = Convert.ToInt32(subNode1.Name.Substring(1, subNode1.Name.Length - 1));
                                    switch (hc)
                                    {
                                        // Column A fills the name text MC and records the element
                                        // name in MC_DM.
                                        case "A":
                                            if (dic_lrb.Keys.Contains(row))
                                            {
                                                // The element name is stored next to each value so
                                                // the source cell can be traced.
                                                dic_lrb[row].MC_DM = subNode1.Name.ToString();
                                                dic_lrb[row].MC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_LRB lrb = new T_ALROLIO_T_SB_HSQJ_LRB();
                                                lrb.MC_DM = subNode1.Name.ToString();
                                                lrb.MC = subNode1.InnerText;
                                                lrb.NSRSBM = nsr_sbm;
                                                lrb.SSQS = ssqs;
                                                // BB_BH is set only when the row is first created,
                                                // so it holds the name of whichever list node
                                                // reached that row first.
                                                lrb.BB_BH = CWBQJKM;
                                                dic_lrb.Add(row, lrb);
                                            }
                                            break;
                                        // Column B fills the line code text HC.
                                        case "B":
                                            if (dic_lrb.Keys.Contains(row))
                                            {
                                                dic_lrb[row].HC_DM = subNode1.Name.ToString();
                                                dic_lrb[row].HC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_LRB lrb = new T_ALROLIO_T_SB_HSQJ_LRB();
                                                lrb.HC = subNode1.InnerText;
                                                lrb.NSRSBM = nsr_sbm;
                                                lrb.SSQS = ssqs;
                                                lrb.BB_BH = CWBQJKM;
                                                dic_lrb.Add(row, lrb);
                                            }
                                            break;
                                        // Column C fills QNLJ through Data_Disposal.Get_Decimal.
                                        case "C":
                                            if (dic_lrb.Keys.Contains(row))
                                            {
                                                dic_lrb[row].QNLJ_DM = subNode1.Name.ToString();
                                                dic_lrb[row].QNLJ = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_LRB lrb = new T_ALROLIO_T_SB_HSQJ_LRB();
                                                lrb.QNLJ = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                lrb.NSRSBM = nsr_sbm;
                                                lrb.SSQS = ssqs;
                                                lrb.BB_BH = CWBQJKM;
                                                dic_lrb.Add(row, lrb);
                                            }
                                            break;
                                        // Column D fills BNLJ.
                                        case "D":
                                            if (dic_lrb.Keys.Contains(row))
                                            {
                                                dic_lrb[row].BNLJ_DM = subNode1.Name.ToString();
                                                dic_lrb[row].BNLJ = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_LRB lrb = new T_ALROLIO_T_SB_HSQJ_LRB();
                                                lrb.BNLJ = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                lrb.NSRSBM = nsr_sbm;
                                                lrb.SSQS = ssqs;
                                                lrb.BB_BH = CWBQJKM;
                                                dic_lrb.Add(row, lrb);
                                            }
                                            break;

                                        default:
                                            break;

                                    }
                                }

                            }
                            #endregion

                            #region 现金流量表
                            // Cash-flow rows use A for the name, B for the line code, C for SNJE
                            // and D for BNJE.
                            if (SSJEL.Contains(nodename))
                            {
                                foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes[o].ChildNodes)
                                {
                                    string CWBQJKM = nodename;

                                    string hc = subNode1.Name.Substring(0, 1);
                                    // The row number must be an integer, or the file fails.
                                    int row = Convert.ToInt32(subNode1.Name.Substring(1, subNode1.Name.Length - 1));
                                    switch (hc)
                                    {
                                        case "A":
                                            if (dic_llb.Keys.Contains(row))
                                            {
                                                dic_llb[row].MC_DM = subNode1.Name.ToString();
                                                dic_llb[row].MC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_XJLLB llb = new T_ALROLIO_T_SB_HSQJ_XJLLB();
                                                llb.MC_DM = subNode1.Name.ToString();
                                                llb.MC = subNode1.InnerText;
                                                llb.NSRSBM = nsr_sbm;
                                                llb.SSQS = ssqs;
                                                llb.BB_BH = CWBQJKM;
                                                dic_llb.Add(row, llb);
                                            }
                                            break;
                                        case "B":
                                            if (dic_llb.Keys.Contains(row))
                                            {
                                                dic_llb[row].HC_DM = subNode1.Name.ToString();
                                                dic_llb[row].HC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_XJLLB llb = new T_ALROLIO_T_SB_HSQJ_XJLLB();
                                                llb.HC = subNode1.InnerText;
                                                llb.NSRSBM = nsr_sbm;
                                                llb.SSQS = ssqs;
                                                llb.BB_BH = CWBQJKM;
                                                dic_llb.Add(row, llb);
                                            }
                                            break;
                                        case "C":
                                            if (dic_llb.Keys.Contains(row))
                                            {
                                                dic_llb[row].SNJE_DM = subNode1.Name.ToString();
                                                dic_llb[row].SNJE = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_XJLLB llb = new T_ALROLIO_T_SB_HSQJ_XJLLB();
                                                llb.SNJE = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                llb.NSRSBM = nsr_sbm;
                                                llb.SSQS = ssqs;
                                                llb.BB_BH = CWBQJKM;
                                                dic_llb.Add(row, llb);
                                            }
                                            break;
                                        case "D":
                                            if (dic_llb.Keys.Contains(row))
                                            {
                                                dic_llb[row].BNJE_DM = subNode1.Name.ToString();
                                                dic_llb[row].BNJE = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_XJLLB llb = new T_ALROLIO_T_SB_HSQJ_XJLLB();
                                                llb.BNJE = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                llb.NSRSBM = nsr_sbm;
                                                llb.SSQS = ssqs;
                                                llb.BB_BH = CWBQJKM;
                                                dic_llb.Add(row, llb);
                                            }
                                            break;

                                        default:
                                            break;

                                    }
                                }

                            }
                            #endregion

                            #region 资产负债表
                            // Balance-sheet rows use A to D on the left half and E to H on the
                            // right half.
                            if (QMSL.Contains(nodename))
                            {
                                foreach (System.Xml.XmlNode subNode1 in node1.ChildNodes[o].ChildNodes)
                                {
                                    string CWBQJKM = nodename;

                                    string hc = subNode1.Name.Substring(0, 1);
                                    // The row number must be an integer.
                                    int row = Convert.ToInt32(subNode1.Name.Substring(1, subNode1.Name.Length - 1));
                                    switch (hc)
                                    {
                                        // Columns A to D build the left half (dic_zb) and E to H
                                        // the right half (dic_fz), using the same row numbers. The
                                        // halves are stored together by Add_ZZFZB.
                                        case "A":
                                            if (dic_zb.Keys.Contains(row))
                                            {
                                                dic_zb[row].MC_DM = subNode1.Name.ToString();
                                                dic_zb[row].MC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.MC_DM = subNode1.Name.ToString();
                                                zcfzb.MC = subNode1.InnerText;
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_zb.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column E is the name text of the right half's row.
                                        case "E":
                                            if (dic_fz.Keys.Contains(row))
                                            {
                                                dic_fz[row].MC_DM = subNode1.Name.ToString();
                                                dic_fz[row].MC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.MC_DM = subNode1.Name.ToString();
                                                zcfzb.MC = subNode1.InnerText;
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_fz.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column B is the left half's line code.
                                        case "B":
                                            if (dic_zb.Keys.Contains(row))
                                            {
                                                dic_zb[row].HC_DM = subNode1.Name.ToString();
                                                dic_zb[row].HC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.HC = subNode1.InnerText;
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_zb.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column F is the right half's line code.
                                        case "F":
                                            if (dic_fz.Keys.Contains(row))
                                            {
                                                dic_fz[row].HC_DM = subNode1.Name.ToString();
                                                dic_fz[row].HC = subNode1.InnerText;
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.HC = subNode1.InnerText;
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_fz.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column C fills the left half's NCS.
                                        case "C":
                                            if (dic_zb.Keys.Contains(row))
                                            {
                                                dic_zb[row].NCS_DM = subNode1.Name.ToString();
                                                dic_zb[row].NCS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.NCS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_zb.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column G fills the right half's NCS.
                                        case "G":
                                            if (dic_fz.Keys.Contains(row))
                                            {
                                                dic_fz[row].NCS_DM = subNode1.Name.ToString();
                                                dic_fz[row].NCS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.NCS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_fz.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column D fills the left half's QMS.
                                        case "D":
                                            if (dic_zb.Keys.Contains(row))
                                            {
                                                dic_zb[row].QMS_DM = subNode1.Name.ToString();
                                                dic_zb[row].QMS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.QMS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_zb.Add(row, zcfzb);
                                            }
                                            break;
                                        // Column H fills the right half's QMS.
                                        case "H":
                                            if (dic_fz.Keys.Contains(row))
                                            {
                                                dic_fz[row].QMS_DM = subNode1.Name.ToString();
                                                dic_fz[row].QMS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                            }
                                            else
                                            {
                                                T_ALROLIO_T_SB_HSQJ_ZCFZB zcfzb = new T_ALROLIO_T_SB_HSQJ_ZCFZB();
                                                zcfzb.QMS = Data_Disposal.Get_Decimal(subNode1.InnerText);
                                                zcfzb.NSRSBM = nsr_sbm;
                                                zcfzb.SSQS = ssqs;
                                                zcfzb.BB_BH = CWBQJKM;
                                                dic_fz.Add(row, zcfzb);
                                            }
                                            break;
                                        default:
                                            break;

                                    }
                                }

                            }
                            #endregion
                        }

                        // A true return needs all three statement inserts to store rows. If the
                        // balance sheet stores rows but a later insert returns zero, parsing goes
                        // on to the remaining nodes.
                        if (obj_BL_SJDR.Add_ZZFZB(dic_zb, dic_fz) > 0)
                        {
                            // The cash-flow insert runs only after the balance sheet stored rows.
                            if (obj_BL_SJDR.Add_XJLLB(dic_llb) > 0)
                            {
                                // The profit insert runs last, after both other inserts stored
                                // rows.
                                if ((obj_BL_SJDR.Add_LRB(dic_lrb)) > 0)
                                {
                                    // Returning here ends the loop over root children, so nodes
                                    // after CWBBXX are not read.
                                    return true;
                                }

                            }
                        }
                        else
                        {
                            // Nothing stored for the balance sheet ends the file with false, even
                            // when the main form was already stored.
                            return false;
                        }

                    }
                    #endregion
                }
                // A file with no CWBBXX node ends here with true, whatever the main-form inserts
                // did.
                return true;

            }
            catch (Exception ex)
            {

                // Any exception gives false, while inserts already made for the main form or
                // schedules stay.
                return false;
            }
        }
        #endregion



        #region 发票导入

        /// <summary>
        /// 发票信息导入函数
        /// </summary>
        /// <param name="type">0 东莞Excel发票 1 Excel发票 2 MDB发票 3 一个说明Excel发票</param>
        /// <returns></returns>
        public bool DR_FP(int type, string xls_path,string ks,string js, ProgressBarX objPro, Form mainFrom)
        {
            //文件集合
            SortedList<string, string> DBTable = new SortedList<string, string>();
            // DBTable lists the files of the requested extension found in xls_path, keyed by file
            // name.
            switch (type)
            {
                // Type 0 lists the .xls files in the folder and reads them with fp_0's
                // caption-to-column mapping.
                case 0:
                    DBTable = BL_Common.GetAllExcel(xls_path, "xls");
                    // A true result from fp_0 means at least one file stored rows.
                    if (fp_0(DBTable, xls_path, objPro, mainFrom))
                    {
                        return true;
                    }
                    break;
                case 1:
                    DBTable = BL_Common.GetAllExcel(xls_path, "xls");                   
                    break;
                // Type 2 lists .mdb files and queries the kpjl table within ks and js.
                case 2:
                    DBTable = BL_Common.GetAllExcel(xls_path, "mdb");
                    // The period strings go to fp_2, where they bound the date query.
                    if (fp_2(DBTable, xls_path, ks,js,objPro, mainFrom))
                    {
                        return true;
                    }
                    break;
                // Type 3 lists .xls files and sorts them to three readers by file name.
                case 3:
                    DBTable = BL_Common.GetAllExcel(xls_path, "xls");
                    if (fp_3(DBTable, xls_path, objPro, mainFrom))
                    {
                        return true;
                    }
                    break;
            }
            // This is reached when the chosen import reports no rows stored or failed, or the type
            // is not 0 to 3.
            return false;

        }

        #region 多种导入方法

        /// <summary>
        /// 东莞发票格式导入函数
        /// </summary>
        /// <param name="DBTable"></param>
        /// <param name="objPro"></param>
        /// <returns></returns>
        private bool fp_0(SortedList<string, string> DBTable, string xls_path, ProgressBarX objPro, Form mainFrom)
        {
            // One workbook object is reopened for each file, so only one file is held at a time.
            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
            // flag turns true once any file stores at least one row.
            bool flag = false;
            int i = 1;
            // BL_Common sets the progress bar values.
            BL_Common comm = new BL_Common();
            //开票日期
            int kprq = 0;
            //类型
            int lx = 0;
            //发票号
            int fphm = 0;          
            //金额
            int je = 0;
            //税额
            int se = 0;
            //发票代码
            int fpdm = 0;
            //税号
            int sh = 0;

            // fileName is declared outside the try so the catch can name the file that failed.
            string fileName = "";
            try
            {
                // sumRowCoun first sums the sheet rows of all files, then becomes the bar maximum.
                int sumRowCoun = 0;
                // RowCoun starts at 1 and runs across every file, not per file, so the 50-row
                // steps carry on from one file into the next.
                int RowCoun = 1;
                // A first pass opens each file only to count the rows of its first sheet.
                for (int j = 0; j < DBTable.Count; j++)
                {
                    fileName = DBTable.Keys[j];
                    // The file path is the folder plus the name from DBTable's keys.
                    wb.Open(xls_path + "\\" + fileName);
                    // Only the first worksheet of each workbook is counted and read.
                    sumRowCoun = sumRowCoun + wb.Worksheets[0].Cells.Rows.Count;
                }
                // The bar maximum is one step per 50 sheet rows plus one step per file. For
                // example, two files with 120 rows in total give 120 / 50 + 2 = 4 steps. The row
                // loop adds a step every 50 rows and the insert adds one per file, so the two
                // match.
                sumRowCoun = sumRowCoun / 50 + DBTable.Count;
                if (objPro != null)
                {
                    // The bar is reset to 0 before the new maximum is set.
                    comm.formBtnSet(objPro, 0, mainFrom, "value");
                    comm.formBtnSet(objPro, sumRowCoun, mainFrom, "Maximum");
                }

                // The second pass reopens each file and reads its rows.
                for (int j = 0; j < DBTable.Count; j++)
                {
                    fileName = DBTable.Keys[j];
                    wb.Open(xls_path + "\\" + fileName);
                    // A fresh list per file, so each Add_FP call stores only this file's rows.
                    List<T_ALROLIO_FP> lst = new List<T_ALROLIO_FP>();
                    T_ALROLIO_FP fp = new T_ALROLIO_FP();
                    // Every row is visited, including the header at index 0.
                    for (i = 0; i < wb.Worksheets[0].Cells.Rows.Count; i++)
                    {
                        // Rows whose first cell is empty are skipped entirely, so blank rows in
                        // the middle of the sheet produce no record.
                        if (Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, 0].Value).Length > 0)
                        {
                            fp = new T_ALROLIO_FP();
                            // MaxColumn is the last used column index, so the test is inclusive.
                            for (int col = 0; col <= wb.Worksheets[0].Cells.MaxColumn; col++)
                            {

                                // Cell values go through Data_Disposal.Get_String before any
                                // comparison.
                                string textcol = Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, col].Value);
                                // Row 0 is the header. Each known caption records its column
                                // index, and every other header cell is ignored. A caption that is
                                // absent leaves its index at 0, so that field is then read from
                                // column 0.
                                if (i == 0)
                                {
                                    switch (textcol)
                                    {
                                        case "开票日期":
                                            kprq = col;
                                            break;
                                        case "类型":
                                            lx = col;
                                            break;
                                        case "发票号码":
                                            fphm = col;
                                            break;
                                        case "金额":
                                            je = col;
                                            break;
                                        case "税额":
                                            se = col;
                                            break;
                                        case "发票代码":
                                            fpdm = col;
                                            break;
                                        case "税号":
                                            sh = col;
                                            break;
                                        default:
                                            break;
                                    }
                                    continue;
                                }
                                if (col == kprq)
                                {
                                    // Convert.ToDateTime throws on an empty or unparsable date
                                    // cell. The catch then shows the file-name message and the
                                    // whole import returns false, even for files already stored.
                                    fp.KPRQ = textcol;
                                    fp.SSQS = Data_Disposal.Get_DateYM(Convert.ToDateTime(textcol));                            
                                }
                                // The type text is stored as given.
                                if (col == lx)
                                {
                                    fp.KPLX = textcol;
                                }
                                if (col == fphm)
                                {
                                    fp.FPHM = textcol;
                                }
                                // Amounts go through Data_Disposal.Get_Decimal.
                                if (col == je)
                                {
                                    fp.JE = Data_Disposal.Get_Decimal(textcol);
                                }
                                if (col == se)
                                {
                                    fp.SE = Data_Disposal.Get_Decimal(textcol);
                                }
                                if (col == fpdm)
                                {
                                    fp.FPDM = textcol;
                                }
                                // The tax-number column fills NSRSBM, so each invoice carries its
                                // own taxpayer id.
                                if (col == sh)
                                {
                                    fp.NSRSBM = textcol;
                                }

                            }
                            // The header row also builds an object, but it is never added because
                            // i is 0.
                            if (i > 0)
                            {
                                lst.Add(fp);
                            }
                        }
                        // The bar moves one step for every 50 rows read, counted across all files.
                        if (RowCoun % 50 == 0)
                        {
                            //进度条
                            if (objPro != null)
                            {
                                // The bar is raised from its current value rather than set to a
                                // count.
                                comm.formBtnSet(objPro, objPro.Value + 1, mainFrom, "value");
                            }
                        }
                        RowCoun += 1;
                    }
                    //导入数据
                    if ((obj_BL_SJDR.Add_FP(lst)) > 0)
                    {
                        // flag stays true once set, even if a later file stores nothing.
                        flag = true;
                        //进度条
                        if (objPro != null)
                        {
                            // One extra step per file that stored rows.
                            comm.formBtnSet(objPro, objPro.Value + 1, mainFrom, "value");
                        }
                    }
                }

                if (objPro != null)
                {
                    // The bar is forced to full at the end, because the 50-row steps round down
                    // and can fall short of the maximum.
                    comm.formBtnSet(objPro, objPro.Maximum, mainFrom, "value");
                }
                // true if at least one file stored rows.
                return flag;
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("文件" + fileName + " 解读错误，请检测该文件的内容及格式,或将该文件另存为后重试！");
                return false;
            }
        }

        /// <summary>
        /// MDB发票导入函数
        /// </summary>
        /// <param name="DBTable"></param>
        /// <param name="objPro"></param>
        /// <returns></returns>
        private bool fp_2(SortedList<string, string> DBTable, string xls_path,string ks,string js, ProgressBarX objPro, Form mainFrom)
        {
            try
            {           

            // BL_Common sets the progress bar values.
            BL_Common comm = new BL_Common();
            // All selected records go into one list and are stored in one call.
            List<T_ALROLIO_FP> lst = new List<T_ALROLIO_FP>();                     
            // With no .mdb file in the folder nothing is read, and the method returns false.
            if (DBTable.Count > 0)
            {
                if (objPro != null)
                {
                    // The maximum is two steps: 1 once reading starts and 2 once rows are stored.
                    comm.formBtnSet(objPro, 2, mainFrom, "Maximum");
                }
                // The Access file is opened from the folder path itself, not from a file name in
                // DBTable. DBTable is only checked for being non-empty.
                mdbHelper.LinkMdb(xls_path);
                // The start bound is ks passed through Data_Disposal.Get_SortDate.
                string ksrq1 = Data_Disposal.Get_SortDate(ks);
                // The end bound is moved one month past js before sorting, so invoices dated
                // inside js's own month still meet "kprq <=". For example, js = 201009 gives a
                // bound built from 201010.
                string jsrq1 = Data_Disposal.Get_SortDate(Data_Disposal.ADD_Month(js, 1));
                // KPLXID 3 is the type that kplx maps to "重打", so those records are left out. Both
                // date bounds pass through mdbDateText first, so a '#' inside them cannot end the
                // date literal early.
                string _strsql = " select * from kpjl where KPLXID <> 3 and kprq >=#" + mdbDateText(ksrq1) + "#  and kprq <=#" + mdbDateText(jsrq1) + "#";
                // The query result is loaded into memory before records are built.
                DataTable dt=mdbHelper.LoadTable(_strsql);

                // Records keep the query's order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    T_ALROLIO_FP fp = new T_ALROLIO_FP();
                    // FPDM and FPHM are taken as text from the record.
                    fp.FPDM = dt.Rows[i]["FPDM"].ToString();
                    fp.FPHM = dt.Rows[i]["FPHM"].ToString();
                    fp.JE = Data_Disposal.Get_Decimal(dt.Rows[i]["JE"]);
                    // The numeric type code is turned into its name by kplx.
                    fp.KPLX = kplx(dt.Rows[i]["KPLXID"].ToString());
                    fp.KPRQ = dt.Rows[i]["KPRQ"].ToString();
                    // SSQS is the year and month of the invoice date. An unparsable KPRQ throws
                    // and the method returns false.
                    fp.SSQS = Data_Disposal.Get_DateYM(Convert.ToDateTime(dt.Rows[i]["KPRQ"].ToString()));
                    // KPRSH fills NSRSBM.
                    fp.NSRSBM =  dt.Rows[i]["KPRSH"].ToString();
                    fp.SE = Data_Disposal.Get_Decimal(dt.Rows[i]["SE"]);
                    lst.Add(fp);
                    if (objPro != null)
                    {
                        // The bar is set to 1 on each record, which only marks that reading has
                        // started.
                        comm.formBtnSet(objPro, 1, mainFrom, "value");
                    }
                }

                // true needs Add_FP to report at least one stored record.
                if ((obj_BL_SJDR.Add_FP(lst)) > 0)
                {
                    if (objPro != null)
                    {
                        comm.formBtnSet(objPro, 2, mainFrom, "value");
                    }
                    // Returned only after the bar shows 2.
                    return true;
                }
            }

            // Reached when the folder has no .mdb file or Add_FP stored nothing.
            return false;
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed link, query or date parse, gives false.
                return false;
            }

           
        }

        /// <summary>
        /// 去除日期文本中的日期分隔符，防止拼接查询语句时被截断
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string mdbDateText(string value)
        {
            // '#' delimits date literals in Access SQL, so it is stripped before the value is put
            // between '#' marks. A null value becomes an empty string.
            return (value ?? "").Replace("#", "");
        }

        /// <summary>
        /// 发票导入函数
        /// </summary>
        /// <param name="DBTable"></param>
        /// <param name="objPro"></param>
        /// <returns></returns>
        private bool fp_3(SortedList<string, string> DBTable, string xls_path, ProgressBarX objPro, Form mainFrom)
        {
            // fileName is declared outside the try.
            string fileName = string.Empty;
            // BL_Common sets the progress bar values.
            BL_Common comm = new BL_Common();
            // counts adds up the rows stored across all files.
            int counts = 0;

            try
            {
                fileName = string.Empty;
                // The file count is fixed before the loop.
                int countAll = DBTable.Count;
                if (objPro != null)
                {
                    // The maximum is one more than the number of files.
                    comm.formBtnSet(objPro, countAll + 1, mainFrom, "Maximum");
                }
                // Files are handled in DBTable's key order.
                for (int i = 0; i < countAll; i++)
                {

                    // Fresh lists per file, so each Add_XH_FP call stores only the current file's
                    // rows.
                    List<T_ALROLIO_XH_FP> lst_fp = new List<T_ALROLIO_XH_FP>();
                    List<T_ALROLIO_XH_FP_ZZS> lst_fp_zzs = new List<T_ALROLIO_XH_FP_ZZS>();
                    List<T_ALROLIO_XH_FP_JQBH> lst_fp_jqbh = new List<T_ALROLIO_XH_FP_JQBH>();
                    // DBTable is keyed by file name, so the name tests below work on the bare
                    // name.
                    fileName = DBTable.Keys[i];
                    // This exact file name is read as the machine-to-tax-item mapping. Any other
                    // name ending in "zeng.xls" is read as special invoices, and everything else
                    // as ordinary invoices. Each call fills only one of the three lists, and the
                    // other two go to Add_XH_FP empty.
                    if (fileName == "税控机器对应税种.xls")
                    {
                        // The mapping reader makes its own list.
                        lst_fp_jqbh = readJQBH(fileName, xls_path);
                    }
                    else
                    {
                        // Taking the last 8 characters throws for names shorter than 8 characters.
                        // That stops the whole loop and returns false.
                        if (fileName.Substring(fileName.Length - 8, 8) == "zeng.xls")
                        {
                            //ZZSFP
                            lst_fp_zzs = readZZSFP(lst_fp_zzs, fileName, xls_path);
                        }
                        else
                        {
                            //fp
                            lst_fp = readFP(lst_fp, fileName, xls_path);
                        }
                    }
                    //进度条
                    if (objPro != null)
                    {
                        // The bar shows how many files have been read so far.
                        comm.formBtnSet(objPro, i + 1, mainFrom, "value");
                    }
                    // Each file is stored before the next is read, so a later failure does not
                    // undo earlier files.
                    counts = counts + obj_BL_SJDR.Add_XH_FP(lst_fp, lst_fp_jqbh, lst_fp_zzs);
                    //进度条
                    if (objPro != null)
                    {
                        // After each file the bar jumps to its maximum and is then set back to i +
                        // 1 by the next file.
                        comm.formBtnSet(objPro, countAll + 1, mainFrom, "value");
                    }
                }

                // Success means at least one row was stored across all files. Files whose readers
                // caught an error still count toward this as empty lists.
                if (counts == 0)
                {
                    // No rows stored from any file gives false.
                    return false;
                }
                else
                {
                    // true once any file stored rows.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a file name shorter than 8 characters, gives false,
                // while files already stored stay.
                return false;
            }
        }


        /// <summary>
        /// 纳税人发票的读取程序
        /// </summary>
        /// <param name="xl_name"></param>
        /// <returns></returns>
        private List<T_ALROLIO_XH_FP> readFP(List<T_ALROLIO_XH_FP> lst_fp, string xl_name, string xls_path)
        {
            // i is reset by the row loop below.
            int i = 1;
            // These column indexes start at 0 and are set from the header captions. A missing
            // caption leaves that field reading column 0.
            int jhbm = 0;
            int hzrq = 0;
            int zcfs = 0;
            int zcje = 0;
            int tpfs = 0;
            int tpje = 0;
            int fpfs = 0;

            try
            {
                // The workbook is opened from the folder plus file name.
                Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
                wb.Open(xls_path + "\\" + xl_name);
                // The taxpayer id is taken from cell (2,0), starting at the first '3' in that
                // text. If the text has no '3', IndexOf returns -1, Substring throws, and the
                // catch returns whatever was read so far.
                string txt = Data_Disposal.Get_String(wb.Worksheets[0].Cells[2, 0].Value);
                // The taxpayer text is read from the first worksheet.
                int leng = txt.IndexOf('3');
                // For example, "abc3xyz" gives "3xyz". The same id is applied to every row of the
                // file.
                string nsr_sbm = txt.Substring(leng, txt.Length - leng);
                  // Data starts at row 4, which is the header row. The last sheet row is never
                  // read.
                  for (i = 4; i < wb.Worksheets[0].Cells.Rows.Count - 1; i++)
                  {
                      // Rows whose first cell is empty are skipped.
                      if (Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, 0].Value).Length > 0)
                      {
                          T_ALROLIO_XH_FP fp = new T_ALROLIO_XH_FP();
                          // MaxColumn is inclusive, so the last used column is read.
                          for (int col = 0; col <= wb.Worksheets[0].Cells.MaxColumn; col++)
                          {

                              // Spaces are removed everywhere in the text, not only at the ends.
                              txt = Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, col].Value).Trim().Replace(" ", "");
                              // Row 4 only maps captions to column indexes; the continue skips the
                              // field assignments for it.
                              if (i == 4)
                              {
                                  switch (txt.Trim())
                                  {
                                      case "机器编号":
                                         jhbm = col ;
                                          break;
                                      case "汇总日期":
                                          hzrq = col;
                                          break;
                                      case "正常开票份数（张）":
                                          zcfs = col;
                                          break;
                                      case "正常开票金额（元）":
                                          zcje = col;
                                          break;
                                      case "退票份数（张）":
                                          tpfs = col;
                                          break;
                                      case "退票金额（元）":
                                          tpje = col;
                                          break;
                                      case "废票份数（张）":
                                          fpfs = col;
                                          break;
                                      default:
                                          break;
                                  }
                                                                   continue;
                              }

                              // The taxpayer id is set on the object for each column, with the
                              // same value each time.
                              fp.NSRSBM =nsr_sbm;
                              if (col == jhbm)
                              {
                                  // The machine number is stored as text.
                                  fp.JQBH = txt;
                              }
                              if (col == hzrq)
                              {
                                  // The summary date is expected as yyyy?MM?dd with
                                  // single-character separators. For example, "2010-07-15" becomes
                                  // "20100715". Shorter text throws.
                                  fp.SSQS = txt.Substring(0, 4) + txt.Substring(5, 2) + txt.Substring(8, 2);
                              }
                              if (col == zcfs)
                              {
                                   // Counts go through Data_Disposal.Get_Int and amounts through
                                   // Data_Disposal.Get_Decimal.
                                   fp.ZCP_FS=Data_Disposal.Get_Int(txt);
                              }
                              if (col == zcje)
                              {
                                  fp.ZCP_JE =Data_Disposal.Get_Decimal (txt);
                              }
                              if (col ==tpfs)
                              {
                                  fp.TP_FS =Data_Disposal.Get_Int(txt);
                              }
                              if (col == tpje)
                              {
                                  fp.TP_JE =Data_Disposal.Get_Decimal(txt);
                              }
                              if (col == fpfs)
                              {
                                  fp.FP_FS =Data_Disposal.Get_Int(txt );
                              }
                          }
                          // i starts at 4 here, so this test is always true. The header row is
                          // kept out by its empty object never being built past the continue.
                          if (i > 0)
                          {
                              // Each data row with a non-empty first cell adds one object.
                              lst_fp.Add(fp);
                          }
                      }

                  }
                // The list passed in is filled and returned.
                return lst_fp;
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the rows parsed before the failure are
                // still returned and stored.
                Common.ShowMsg.Show("文件" + xl_name + " 解读错误，请检测该文件的内容及格式,或将该文件另存为后重试！");
                // The returned list is the one passed in, holding rows read before the failure.
                return lst_fp;
            }
        }
        /// <summary>
        /// 纳税人增值税发票的读取程序
        /// </summary>
        /// <param name="xl_name"></param>
        /// <returns></returns>
        private List<T_ALROLIO_XH_FP_ZZS> readZZSFP(List<T_ALROLIO_XH_FP_ZZS> lst_fp_zzs, string xl_name, string xls_path)
        {
            // i is reset by the row loop below.
            int i = 1;
            // Column indexes start at 0 and are set from the header captions.
            int nsrsbm = 0;
            int kssj = 0;
            int jssj = 0;
            int qckc = 0;
            int blgl = 0;
            int blth = 0;
            int bljk = 0;
            int qmkc = 0;
            int zcpfs = 0;
            int zcpje = 0;
            int zcpse = 0;
            int wzf = 0;
            int wzfje = 0;
            int wzfse = 0;
            int fplb = 0;

            try
            {
                // The workbook is opened from the folder plus file name.
                Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
                wb.Open(xls_path + "\\" + xl_name);

                // This reader starts at row 0, the header row.
                for (i = 0; i < wb.Worksheets[0].Cells.Rows.Count; i++)
                {
                    // Rows whose first cell is empty are skipped.
                    if (Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, 0].Value).Length > 0)
                    {
                        // A new object per data row.
                        T_ALROLIO_XH_FP_ZZS fp_zzs = new T_ALROLIO_XH_FP_ZZS();

                        for (int col = 0; col <= wb.Worksheets[0].Cells.MaxColumn; col++)
                        {
                            // Spaces are removed throughout the text before matching.
                            string txt = Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, col].Value).Trim().Replace(" ", "");

                            // Row 0 is the header. Its captions fix the column of each field, and
                            // unmatched captions are ignored.
                            if (i == 0)
                            {
                                switch (txt.Trim())
                                {
                                    case "纳税人识别号":
                                        nsrsbm = col;
                                        break;
                                    case "起始时间":
                                        kssj = col;
                                        break;
                                    case "结止时间":
                                        jssj = col;
                                        break;
                                    case "期初库存":
                                        qckc = col;
                                        break;
                                    case "本期领购":
                                        blgl = col;
                                        break;
                                    case "本期退回":
                                        blth = col;
                                        break;
                                    case "本期开具":
                                        bljk = col;
                                        break;
                                    case "期末结余":
                                        qmkc = col;
                                        break;
                                    case "正常发票份数":
                                        zcpfs = col;
                                        break;
                                    case "正常发票金额":
                                        zcpje = col;
                                        break;
                                    case "正常发票税额":
                                        zcpse = col;
                                        break;
                                    case "作废发票份数":
                                        wzf = col;
                                        break;
                                    case "作废发票金额":
                                        wzfje = col;
                                        break;
                                    case "作废发票税额":
                                        wzfse = col;
                                        break;
                                    case "发票类别":
                                        fplb = col;
                                        break;
                                }
                                continue;
                            }
                            // Every data row is marked with this fixed status text, whatever the
                            // sheet says.
                            fp_zzs.CGBJ = "报税成功";
                            // The taxpayer id comes from its own column.
                            if (col == nsrsbm)
                            {
                                fp_zzs.NSRSBM = txt;
                            }
                            if (col == kssj)
                            {
                                // Dates are converted like "2010-07-01" to "20100701". Text
                                // shorter than 10 characters throws, and the catch returns the
                                // rows read so far.
                                fp_zzs.SSQS = txt.Substring(0, 4) + txt.Substring(5, 2) + txt.Substring(8, 2);
                            }
                            if (col == jssj)
                            {
                                // The end date is converted the same way as the start date.
                                fp_zzs.SSQZ = txt.Substring(0, 4) + txt.Substring(5, 2) + txt.Substring(8, 2);
                            }
                            if (col == qckc)
                            {
                                // Stock and count columns go through Data_Disposal.Get_Int.
                                fp_zzs.QCKC =Data_Disposal.Get_Int(txt);
                            }
                            if (col == blgl)
                            {
                                fp_zzs.BQLG =Data_Disposal.Get_Int(txt);
                            }
                            if (col == blth)
                            {
                                fp_zzs.BQTH =Data_Disposal.Get_Int(txt);
                            }
                            if (col == bljk)
                            {
                                fp_zzs.BQKJ =Data_Disposal.Get_Int(txt);
                            }
                            if (col == qmkc)
                            {
                                fp_zzs.QMKC =Data_Disposal.Get_Int(txt);
                            }
                            if (col == zcpfs)
                            {
                                fp_zzs.ZCP_FS =Data_Disposal.Get_Int(txt);
                            }
                            if (col == zcpje)
                            {
                                // Amount and tax columns go through Data_Disposal.Get_Decimal.
                                fp_zzs.ZCP_JE = Data_Disposal.Get_Decimal(txt);
                            }
                            if (col == zcpse)
                            {
                                fp_zzs.ZCP_SE =Data_Disposal.Get_Decimal(txt);
                            }
                            if (col == wzf)
                            {
                                // The void-invoice columns fill FP_FS, FP_JE and FP_SE.
                                fp_zzs.FP_FS = Data_Disposal.Get_Int(txt);
                            }
                            if (col == wzfje)
                            {
                                fp_zzs.FP_JE =Data_Disposal.Get_Decimal(txt);
                            }
                            if (col == wzfse)
                            {
                                fp_zzs.FP_SE =Data_Disposal.Get_Decimal(txt);
                            }
                            if (col == fplb)
                            {
                                // The invoice category is stored as text.
                                fp_zzs.FPLB = txt;
                            }
                        }
                        // This keeps the header row's object out of the list.
                        if (i > 0)
                        {
                            lst_fp_zzs.Add(fp_zzs);
                        }
                    }
                }
                // The list passed in is filled and returned.
                return lst_fp_zzs;
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("文件" + xl_name + " 解读错误，请检测该文件的内容及格式,或将该文件另存为后重试！");
                // Rows read before the failure are still returned and then stored by fp_3.
                return lst_fp_zzs;
            }
        }

        /// <summary>
        /// 纳税人增值税 机器编号 跟开票品目的对应关系
        /// </summary>
        /// <param name="xl_name"></param>
        /// <param name="xls_path"></param>
        /// <returns></returns>
        private List<T_ALROLIO_XH_FP_JQBH> readJQBH(string xl_name, string xls_path)
        {
            // i is reset by the row loop below.
            int i = 1;
            // Unlike the other two readers, this one makes its own list instead of taking one in.
            List<T_ALROLIO_XH_FP_JQBH> lst_fp_jqbh = new List<T_ALROLIO_XH_FP_JQBH>();
            // Column indexes start at 0 and are set from the header captions.
            int nsrsbm = 0;
            int jqbh = 0;
            int jqlx = 0;
            int bb = 0;
            int dyzp = 0;
            int sdzh = 0;
            try
            {
                // The workbook is opened from the folder plus file name.
                Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
                wb.Open(xls_path + "\\" + xl_name);
                // Rows are read from the first worksheet, starting with the header.
                for (i = 0; i < wb.Worksheets[0].Cells.Rows.Count; i++)
                {
                    // Rows whose first cell is empty are skipped.
                    if (Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, 0].Value).Length > 0)
                    {
                        T_ALROLIO_XH_FP_JQBH jqbh_new = new T_ALROLIO_XH_FP_JQBH();
                        for (int col = 0; col <= wb.Worksheets[0].Cells.MaxColumn; col++)
                        {

                            string txt = Data_Disposal.Get_String(wb.Worksheets[0].Cells[i, col].Value).Trim().Replace(" ", "");
                            // Row 0 only maps captions to column indexes.
                            if (i == 0)
                            {
                                switch (txt.Trim())
                                {
                                    case "纳税人识别号":
                                        nsrsbm = col;
                                        break;
                                    case "机器编号":
                                        jqbh = col;
                                        break;
                                    case "机器类型":
                                        jqlx = col;
                                        break;
                                    case "版本":
                                        bb = col;
                                        break;
                                    case "对应税种":
                                        dyzp = col;
                                        break;
                                    case "税控卡号":
                                        sdzh = col;
                                        break;
                                    default:
                                        break;
                                }
                                // continue skips the field assignments for the header row.
                                continue;
                            }
                            if (col == jqbh)
                            {
                                // An 11-character machine number gets a leading zero, so it
                                // matches the 12-character form. For example, "12345678901"
                                // becomes "012345678901".
                                jqbh_new.JQBH = txt.Length == 11 ? "0" + txt : txt;
                            }
                            if (col == nsrsbm)
                            {
                                // The taxpayer id comes from its own column.
                                jqbh_new.NSRSBM = txt;
                            }
                            if (col == jqlx)
                            {
                                // The machine type is stored in JJLX as text.
                                jqbh_new.JJLX = txt;
                            }
                            if (col == bb)
                            {
                                jqbh_new.BB = txt;
                            }
                            if (col == dyzp)
                            {
                                // The matched tax item is stored in SZ.
                                jqbh_new.SZ = txt;
                            }
                            if (col == sdzh)
                            {
                                jqbh_new.SKKH = txt;
                            }
                        }
                        // This keeps the header row's object out of the list.
                        if (i > 0)
                        {
                            lst_fp_jqbh.Add(jqbh_new);
                        }
                    }
                }
                // An empty list is returned when the file has no data rows.
                return lst_fp_jqbh;
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("文件" + xl_name + " 解读错误，请检测该文件的内容及格式,或将该文件另存为后重试！");
                // Rows read before the failure are still returned.
                return lst_fp_jqbh;
            }
        }


        /// <summary>
        /// 判断发票的类型
        /// </summary>
        /// <param name="lxdm">lxdm的类型</param>
        /// <returns></returns>
        private string kplx(string lxdm)
        { 
            // This maps the Access KPLXID code to its invoice type name. Unknown codes give an
            // empty string.
            switch(lxdm)
            { 
                // "0" maps to the normal-invoice name.
                case "0":
                    return "正常票";
                // "1" maps to the void-invoice name.
                case "1":
                    return "废票";
                // "2" maps to the returned-invoice name.
                case "2":
                    return "退票";
                // "3" maps to the reprint name.
                case "3":
                    return "重打";
            
            }        
            // Codes other than "0" to "3", including empty text, give an empty string.
            return "";    
        }
        #endregion
        #endregion
    }
}
