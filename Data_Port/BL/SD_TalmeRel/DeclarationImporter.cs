/*
 * Reads a batch of declaration files listed by the caller, chooses a parser for each by its Size
 * tag, and turns each file's XML records into model rows that a DataImportService writes to the
 * database. Import runs the loop and an optional progress bar. Each private parser loads one file
 * with external resolution turned off, walks the root's RecID children by their TableName
 * attribute, and copies header values read earlier in the same file into the rows it builds. Any
 * thrown error, or a write count not above zero, ends the batch with false.
 */
using Data_Port.Model;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;


namespace Data_Port.BL.SD_TalmeRel
{
    /// <summary>
    /// Its only state is the DataImportService field, so one instance can run Import more than
    /// once; each call reloads every listed file from disk.
    /// </summary>
    public class DeclarationImporter
    {
        /// <summary>
        /// 导入申报数据
        /// </summary>
        /// <param name="lst_ysb">ListBox中添加的申报信息</param>
        /// <param name="objPro">进度条</param>
        /// <param name="mainFrom">主窗体</param>
        /// <returns>True 成功 False 失败</returns>
        public bool Import(List<FileRecord> lst_ysb,DevComponents.DotNetBar.Controls.ProgressBarX objPro,Form mainFrom)
        {
            // Every outcome becomes a bool. The first file that fails stops the loop at once, and
            // nothing in this method rolls back files that were written before it.
            try
            {
                BL_Common obj_BL_Common = new BL_Common();
                //设置进度条状态
                if (objPro != null)
                {
                    // The maximum is set to the file count before any work starts. The value steps
                    // below, one per file, then reach it exactly when the last file is done. This
                    // is skipped when no progress bar is passed.
                    obj_BL_Common.formBtnSet(objPro, lst_ysb.Count, mainFrom, "Maximum");
                }
                // t counts finished files and is advanced only when a progress bar exists.
                int t = 0;
                foreach (FileRecord obj_ysb in lst_ysb)
                {
                    // Size is compared against declaration kind tags here. A tag that matches no
                    // case is passed over without error and still advances the progress bar.
                    switch (obj_ysb.Size)
                    {
                        case "ZZS_ZB": //增值税
                            // A parser that returns false ends the whole import immediately. Later
                            // files are not opened, and the progress bar stays at the last
                            // finished file.
                            if (!zzssb(obj_ysb.filename))
                                return false;
                            break;
                        case "YYS":
                            
                            break;
                        case "QYSDS_A": //企业所得税A表
                            if (!qysdssb_a(obj_ysb.filename))
                                return false;
                            break;
                        case "ZCFZB": //资产负债
                            if (!zcfzb(obj_ysb.filename))
                                return false;
                            break;
                        case "qysdsndsb_a":
                            if (!HJ001(obj_ysb.filename))
                                return false;
                            break;
                    }
                    //进度条
                    if (objPro != null)
                    {
                        // Example: with three files the maximum is 3, and the value moves to 1, 2
                        // and 3 as each file finishes.
                        t = t + 1;
                        obj_BL_Common.formBtnSet(objPro, t, mainFrom, "value");
                    }
                }
                // Reached only when every listed file was handled without a parser returning
                // false.
                return true;
            }
            catch 
            {
                // Any exception not handled inside a parser, such as one from a null list, is
                // reported as a plain false with no detail.
                return false;
            }
        }


        #region 数据解析
        /// <summary>
        /// One data service instance per importer, created with it and shared by all the parsers
        /// that write data, rather than one per file.
        /// </summary>
        private DataImportService obj_BL_SJDR = new DataImportService();
        /// <summary>
        /// 增值税
        /// </summary>
        /// <param name="sbfile">文件路径</param>
        /// <returns></returns>
        private bool zzssb(string sbfile)
        {
            // The SB_NSSBB_BTXX record supplies the taxpayer ID and period, and each SB_NSSBB_JEXX
            // record becomes one row. Header values are copied into a row when it is created, so a
            // JEXX record that comes before the BTXX record gets empty strings for them.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                xmldoc.XmlResolver = null;
                //打开xml文件
                xmldoc.Load(sbfile);
                //获取根目录
                XmlNode root = xmldoc.DocumentElement;

                List<T_ALROLIO_ZZS_ZB_C> lt_zzszb = new List<T_ALROLIO_ZZS_ZB_C>();
                string SSQS = ""; //所属期开始
                string SSQZ = "";  //所属期截止
                decimal je = 0;
                string nsrsbh = "";
                //循环文件中的每一个子目录
                foreach (XmlNode childnode in root.ChildNodes)
                {
                    // Non-element children such as comments have names like #comment, so they fail
                    // the name test before Attributes is read. A RecID element with no TableName
                    // attribute makes .Value throw, and the catch turns that into false.
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "SB_NSSBB_BTXX")
                    {
                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                    #region MyRegion
                                case "SB_NSSBB_NSRSBH":
                                    nsrsbh = node.InnerText;
                                    break;
                                case "SB_NSSBB_QSRQ":
                                    // Keeps characters 0–3 and 5–6, so text shaped YYYY-MM-DD
                                    // becomes YYYYMM. Text shorter than seven characters throws
                                    // and fails the file. SSQZ receives the same value from this
                                    // one node.
                                    SSQS = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    SSQZ = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                default:
                                    break;
                                    #endregion
                            }
                        }
                    }
                    // This is a separate test rather than an else, so each RecID is checked
                    // against both table names.
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "SB_NSSBB_JEXX")
                    {
                        T_ALROLIO_ZZS_ZB_C obj_zzszb = new T_ALROLIO_ZZS_ZB_C();
                        obj_zzszb.NSRSBM = nsrsbh;
                        obj_zzszb.SSQS = SSQS;
                        obj_zzszb.SSQZ = SSQZ;
                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                    #region
                                case "SB_NSSBB_LC":
                                    // Data_Disposal's Get_Int and Get_Decimal do the text
                                    // conversion here. Nodes with other names are ignored, and the
                                    // row's remaining properties keep their defaults.
                                    obj_zzszb.HC_XH = Data_Port.Common.Data_Disposal.Get_Int(node.InnerText);
                                    break;
                                case "SB_NSSBB_YBBYS":
                                    obj_zzszb.YBHWJLWBYS_JE = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                case "SB_NSSBB_YBBNLJ":
                                    obj_zzszb.YBHWJLWBNLJ_JE = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                case "SB_NSSBB_JZJTBYS":
                                    obj_zzszb.JZJTHWJLWBYS_JE = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                case "SB_NSSBB_JZJTBNLJ":
                                    obj_zzszb.JZJTHWJLWBNLJ_JE = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                default:
                                    break;
                                    #endregion
                            }
                        }
                        lt_zzszb.Add(obj_zzszb);
                        // je ends up as YBHWJLWBYS_JE of the last row whose HC_XH is 17, and stays
                        // 0 when no such row exists.
                        if (obj_zzszb.HC_XH==17)
                            je=obj_zzszb.YBHWJLWBYS_JE;
                    }
                }

                //写入到数据库
                if (obj_BL_SJDR.Add_ZZS(lt_zzszb) > 0)
                {
                    //向服申证加数据
                    //zzssb 
                    //应补（退）税额 je
                    //纳税人识别号 nsrsbh
                    //所属期起（YYYYMM格式）ssqs
                    obj_BL_SJDR.Add_FSZ("zzs", je, nsrsbh, SSQS);
                    // Add_FSZ runs only after Add_ZZS reports a positive count, and its own result
                    // does not change this true.
                    return true;
                }
                else
                {
                    // A count not above zero fails the file, and Add_FSZ is then not called.
                    return false;
                }

            }
            catch (Exception ex)
            {
                // ex is not inspected: load, substring and conversion errors all become false.
                return false;
            }
        }
        /// <summary>
        /// 资产负债
        /// </summary>
        /// <param name="sbfile"></param>
        /// <returns></returns>
        private bool zcfzb(string sbfile)
        {
            // Builds two row sets from one file. ZCFZB records feed rows keyed by the number
            // parsed from each LC node name, and each SYB_LC record yields one row. HEAD values
            // are copied into rows as they are created, so HEAD must come first for rows to carry
            // them.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                //打开xml文件
                xmldoc.Load(sbfile);
                //获取根目录
                XmlNode root = xmldoc.DocumentElement;
                //资产负债表表注
                SortedList<int, T_ALROLIO_ZCFZB_C> sl_zcfzb = new SortedList<int, T_ALROLIO_ZCFZB_C>();
                //所有者权益变动表
                List<T_ALROLIO_SYB_C> lt_syb = new List<T_ALROLIO_SYB_C>();
                T_ALROLIO_ZCFZB_C obj_zcfzb = new T_ALROLIO_ZCFZB_C();
                //循环文件中的每一个子目录
                string SSQS = ""; //所属期开始
                string SSQZ = "";  //所属期截止
                decimal je = 0;
                string sbrq = "";
                string nsrsbh = "";
                //循环文件中的每一个子目录
                foreach (XmlNode childnode in root.ChildNodes)
                {
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "HEAD")
                    {
                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                case "NSRSBH":
                                    nsrsbh = node.InnerText;
                                    break;
                                case "SSSQQ":
                                    SSQS = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                case "SSSQZ":
                                    SSQZ = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                case "SBRQ":
                                    // SBRQ is also cut to YYYYMM. It is only stored on rows and is
                                    // not passed to the data service separately.
                                    sbrq = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "ZCFZB")
                    {
                        // Every row built from this record carries the fixed code FB521.
                        string BB_BH = "FB521";
                        foreach (XmlNode node in childnode.ChildNodes)
                        {

                            // NSRSBH, SSSQQ and SSSQZ nodes inside a ZCFZB record overwrite the
                            // header values, but only rows created after such a node receive the
                            // new values.
                            if (node.Name == "NSRSBH")
                                nsrsbh = node.InnerText;
                            if (node.Name == "SSSQQ")
                                SSQS = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                            if (node.Name == "SSSQZ")
                                SSQZ = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                            //对行赋值
                            if (node.Name.Substring(0, 2) == "LC")
                            {
                                // The name is read as LC, then digits, then one separator
                                // character, then a three-letter type. For LC5_QMS the length is
                                // 7, so Substring(2, 1) gives "5" and the last three characters
                                // give QMS. An LC name that does not fit this shape throws and
                                // fails the file. A name shorter than two characters already
                                // throws at the LC prefix test.
                                int HC = Convert.ToInt32(node.Name.Substring(2, node.Name.Length - 6));
                                string type = node.Name.Substring(node.Name.Length - 3, 3);
                                // Types other than NCS and QMS are ignored.
                                switch (type)
                                {
                                    case "NCS":
                                        // An NCS node and a QMS node with the same number merge
                                        // into one object. Whichever appears first creates it and
                                        // fixes its header values. Convert.ToDecimal is called
                                        // directly here, so empty or non-numeric text throws and
                                        // fails the file.
                                        if (sl_zcfzb.Keys.Contains(HC))
                                        {
                                            sl_zcfzb[HC].HC = HC.ToString();
                                            sl_zcfzb[HC].NCS = Convert.ToDecimal(node.InnerText);
                                        }
                                        else
                                        {
                                            obj_zcfzb = new T_ALROLIO_ZCFZB_C();
                                            obj_zcfzb.NCS = Convert.ToDecimal(node.InnerText);
                                            obj_zcfzb.HC = HC.ToString();
                                            obj_zcfzb.BB_BH = BB_BH;
                                            obj_zcfzb.NSRSBM = nsrsbh;
                                            obj_zcfzb.SBRQ = sbrq;
                                            obj_zcfzb.SSQS = SSQS;
                                            obj_zcfzb.SSQZ = SSQZ;
                                            // SortedList keeps rows in ascending order of the
                                            // parsed number, whatever the node order. A file
                                            // listing LC10 before LC2 still yields key 2 first.
                                            sl_zcfzb.Add(HC, obj_zcfzb);
                                        }
                                        break;
                                    case "QMS":
                                        if (sl_zcfzb.Keys.Contains(HC))
                                        {
                                            sl_zcfzb[HC].QMS = Convert.ToDecimal(node.InnerText);
                                        }
                                        else
                                        {
                                            obj_zcfzb = new T_ALROLIO_ZCFZB_C();
                                            obj_zcfzb.QMS = Convert.ToDecimal(node.InnerText);
                                            obj_zcfzb.HC = HC.ToString();
                                            obj_zcfzb.BB_BH = BB_BH;
                                            obj_zcfzb.NSRSBM = nsrsbh;
                                            obj_zcfzb.SBRQ = sbrq;
                                            obj_zcfzb.SSQS = SSQS;
                                            obj_zcfzb.SSQZ = SSQZ;
                                            sl_zcfzb.Add(HC, obj_zcfzb);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "SYB_LC")
                    {
                        //所有者权益变动
                        T_ALROLIO_SYB_C obj_syb = new T_ALROLIO_SYB_C();
                        // FB522 is fixed on every row from SYB_LC records. The taxpayer, period
                        // and sbrq values are taken as they stand when this record is reached.
                        obj_syb.BB_BH = "FB522";
                        obj_syb.NSRSBM = nsrsbh;
                        obj_syb.SBRQ = sbrq;
                        obj_syb.SSQS = SSQS;
                        obj_syb.SSQZ = SSQZ;
                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                case "LC":
                                    // LC's text is stored as given, without numeric parsing.
                                    obj_syb.HC = node.InnerText;
                                    break;
                                case "BYS": //本年金额
                                    obj_syb.BYS = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                case "LJS": //本年累计金额
                                    obj_syb.BNLJS = Data_Port.Common.Data_Disposal.Get_Decimal(node.InnerText);
                                    break;
                                default:
                                    break;
                            }

                        }
                        // One row is added per SYB_LC record, even if none of its child names
                        // match a case.
                        lt_syb.Add(obj_syb);

                    }
                }
                //写入数据库

                if (obj_BL_SJDR.Add_ZCFZB(sl_zcfzb) > 0 && obj_BL_SJDR.Add_SYB(lt_syb) > 0)
                {
                    // Both writes must report a positive count. The && skips Add_SYB entirely when
                    // Add_ZCFZB reports zero or less.
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any thrown error, including from either write call, becomes false.
                return false;
            }
        }
        /// <summary>
        /// 企业所得税A表
        /// </summary>
        /// <param name="sbfile">文件路径</param>
        /// <returns></returns>
        private bool qysdssb_a(string sbfile)
        {
            // Reads HEAD for taxpayer and period, then turns each ZB record into a pair of
            // EnterpriseIncomeTaxReturn objects, Category 1 and Category 2. Their fields are
            // filled from child nodes according to each name's suffix.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                //打开xml文件
                xmldoc.Load(sbfile);
                //获取根目录
                XmlNode root = xmldoc.DocumentElement;

                // Objects are held in the order added, so for the first ZB record position 0 is
                // Category 1 and position 1 is Category 2.
                List<EnterpriseIncomeTaxReturn> lt_qysdsa = new List<EnterpriseIncomeTaxReturn>();
                //企业所得税
                EnterpriseIncomeTaxReturn obj_qysdsa_qyg = new EnterpriseIncomeTaxReturn();
                //合并企业税
                EnterpriseIncomeTaxReturn obj_qysdsa_hbg = new EnterpriseIncomeTaxReturn();
                string SSQS = ""; //所属期开始
                string SSQZ = "";  //所属期截止
                decimal je = 0;
                string sbrq = "";
                string nsrsbh = "";
                int index = 0;
                foreach (XmlNode childnode in root.ChildNodes)
                {
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "HEAD")
                    {
                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                case "NSRSBH":
                                    nsrsbh = node.InnerText;
                                    break;
                                case "SSSQQ":
                                    SSQS = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                case "SSSQZ":
                                    SSQZ = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                case "SBRQ":
                                    sbrq = node.InnerText.Substring(0, 4) + node.InnerText.Substring(5, 2);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    if (childnode.Name == "RecID" && childnode.Attributes["TableName"].Value == "ZB")
                    {

                        // Header values are copied at this point, so a HEAD record placed after
                        // the ZB record leaves them empty.
                        obj_qysdsa_qyg = new EnterpriseIncomeTaxReturn();
                        obj_qysdsa_hbg = new EnterpriseIncomeTaxReturn();
                        obj_qysdsa_qyg.Category = 1;
                        obj_qysdsa_hbg.Category = 2;
                        obj_qysdsa_qyg.TaxpayerId = nsrsbh;
                        obj_qysdsa_qyg.TaxPeriodStart = SSQS;
                        obj_qysdsa_qyg.TaxPeriodEnd = SSQZ;
                        obj_qysdsa_hbg.TaxpayerId = nsrsbh;
                        obj_qysdsa_hbg.TaxPeriodStart = SSQS;
                        obj_qysdsa_hbg.TaxPeriodEnd = SSQZ;
                        lt_qysdsa.Add(obj_qysdsa_qyg);
                        lt_qysdsa.Add(obj_qysdsa_hbg);

                        foreach (XmlNode node in childnode.ChildNodes)
                        {
                            // Names that end or start with LJJE go to index 1, the Category 2
                            // object. All other names go to index 0.
                            index = 0;
                            if (node.Name.EndsWith("LJJE") || node.Name.StartsWith("LJJE"))
                                index = 1;
                            // Both rate fields of the selected object are set to 0.25 on every
                            // child node. An object reached by at least one node carries that
                            // rate, while its partner keeps its defaults if no node is routed to
                            // it.
                            lt_qysdsa[index].TaxRate = Data_Port.Common.Data_Disposal.Get_Decimal(0.25);
                            lt_qysdsa[index].BYSL = Data_Port.Common.Data_Disposal.Get_Decimal(0.25);
                            // Drops the last four characters to leave the field stem: YYSRLJJE
                            // gives YYSR and goes to index 1. Names under four characters give an
                            // empty stem, which matches no case.
                            string tmp = node.Name.Length >= 4 ? node.Name.Substring(0, (node.Name.Length - 4)) : "";
                            switch (tmp)
                            {
                                case "YYSR":
                                    // Convert.ToDecimal is used without a helper, so empty or
                                    // non-numeric text throws and the whole file returns false.
                                    lt_qysdsa[index].OperatingRevenue = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "YYCB":
                                    lt_qysdsa[index].OperatingCost = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "LRZE":
                                    lt_qysdsa[index].TotalProfit = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "YNSDSE":
                                    lt_qysdsa[index].TaxPayableAmount = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "JMSDSE":
                                    lt_qysdsa[index].TaxReliefAmount = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "SJYJSDSE":
                                    lt_qysdsa[index].PrepaidTaxAmount = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "YBTSDSE":
                                    lt_qysdsa[index].CurrentPeriodNetTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "SNDYNSSDE":
                                    lt_qysdsa[index].SNDYNSSDE_JE = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "BJYNSSDE":
                                    lt_qysdsa[index].BYYNSSDE_JE = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "BJYNSDSE":
                                    lt_qysdsa[index].CurrentYearTaxPayable = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "BJQDYJSE":
                                    lt_qysdsa[index].CumulativePrepaidTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "ZJGFTSDSE":
                                    lt_qysdsa[index].HeadOfficeAllocatedTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "ZJGZYJZFPSDSE":
                                    lt_qysdsa[index].PolicyAllocatedTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "ZJGFZJGFTSDSE":
                                    lt_qysdsa[index].BranchAllocatedTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "FZJGFPBL":
                                    lt_qysdsa[index].AllocationRatio = Convert.ToDecimal(node.InnerText);
                                    break;
                                case "FZJGFPSDSE":
                                    lt_qysdsa[index].AllocatedTax = Convert.ToDecimal(node.InnerText);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                //写入到数据库
                if (obj_BL_SJDR.Add_QYSDS_A(lt_qysdsa.ToArray()) > 0)
                {
                    //向服申证加数据
                    //企业所得税
                    //应补（退）税额 je
                    //纳税人识别号 nsrsbh
                    //所属期起（YYYYMM格式）ssqs
                    je = lt_qysdsa[1].CurrentPeriodNetTax;
                    // je is taken from position 1, the Category 2 object. It holds the value of a
                    // YBTSDSE stem node routed there, or that object's initial value if no such
                    // node was. Add_FSZ's result does not affect the return value.
                    obj_BL_SJDR.Add_FSZ("qysds", je, nsrsbh, SSQS);
                    return true;
                }
                else
                {
                    // A write count not above zero fails the file without calling Add_FSZ.
                    return false;
                }

            }
            catch (Exception ex)
            {
                // ex is not inspected: load, substring and conversion errors all become false.
                return false;
            }
        }
        /// <summary>
        /// 企业所得税年度纳税申报
        /// </summary>
        /// <param name="sbfile"></param>
        /// <returns></returns>
        private bool HJ001(string sbfile)
        {
            return true;
        }

        #endregion
    }
}
