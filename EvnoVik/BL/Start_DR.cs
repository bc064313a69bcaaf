/*
 * Gathers a taxpayer's declaration data files and passes them to the batch importer. The
 * Get_FilesName overloads append matches to a shared List<ysb> by calling BL_Common.GetFiles with
 * a name prefix "SB1_{taxpayer}_{code}_{code}_" and a form tag. Most of them try a primary folder
 * first and use a fallback folder when that search finds nothing. Balance-sheet codes come from
 * obj_sjdr.Get_CWBB_DM. The start methods loop over a period range and run the recursive overload
 * once per period from a root folder, drop files whose period already appears in obj_sjdr.Get_YSB,
 * and pass the remaining list to BL_SBSJ.imp while moving a progress bar. Each start method
 * reports success as a bool and returns a running file tally through filecount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace EvnoVik.BL
{
    /// <summary>
    /// The only state is obj_sjdr, shared by all calls on an instance. Every Get_FilesName overload
    /// uses it for balance-sheet codes, and both start methods use it for already-recorded
    /// declarations. The lists themselves are passed in or built per call.
    /// </summary>
    public class Start_DR
    {
        //结果导入类
        BL_SJDR obj_sjdr = new BL_SJDR();
        /// <summary>
        /// 方法名：Get_FilesName
        /// 功能描述：批量封装基础数据
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <returns>list集合</returns>     
        /// </summary>
        public List<ysb> Get_FilesName(string ksrq, string jsrq, List<ysb> lst_files,out string msg)
        {
            // Searches the current user's Data folder under eTaxPath for each form code and
            // retries in the Sent folder when the Data search leaves count at zero. Matches are
            // appended to the caller's lst_files, and that same list is returned.
            int count = 0;
            // The paths are built by plain concatenation, so eTaxPath must end with a separator.
            // For example, eTaxPath "C:\\ETax\\" and str_nsrsbm "123" give
            // "C:\\ETax\\123\\SBSJ\\Data".
            string path = Common.UserInfo.eTaxPath + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Data";
            string path2 = Common.UserInfo.eTaxPath + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Sent";
            // GetFiles takes the accumulated list and returns it, so each result is assigned back
            // to lst_files. count is passed by ref and is the value the following fallback test
            // reads.
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "", ref count, lst_files);
            }
            //20190308课改版本--增值税
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB101_SB101_", ksrq, jsrq, "ZZS_ZB_NEW", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB101_SB101_", ksrq, jsrq, "ZZS_ZB_NEW", "", ref count, lst_files);
            }
            
            // Resetting count lets the next form's Data search start its tally from zero, so its
            // Sent fallback does not depend on earlier forms.
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "", ref count, lst_files);
            }
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "", ref count, lst_files);
            }
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "", ref count, lst_files);
            }
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "", ref count, lst_files);
            }
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "", ref count, lst_files);
            }
            count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "", ref count, lst_files);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "", ref count, lst_files);
            }
            count = 0;
            //09年的资产负债表
            DataTable dt = obj_sjdr.Get_CWBB_DM("资产负债表");
            // Get_CWBB_DM supplies balance-sheet report codes in column BB_BH. Each code is
            // searched with the doubled-code prefix and tagged ZCFZB, and an empty table adds
            // nothing.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string bbbh = dt.Rows[i]["BB_BH"].ToString();
                lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "", ref count, lst_files);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "", ref count, lst_files);
                }
            }
            // The empty test covers the whole list, so a list that arrived non-empty yields "OK"
            // even if this call matched nothing. The message quotes only the start period.
            if (lst_files.Count == 0)
            {
                msg = "未找到" + ksrq + "申报数据。";
                return lst_files;
            }
            msg = "OK";
            return lst_files;
        }
        /// <summary>
        /// 方法名：Get_FilesName
        /// 功能描述：批量封装基础数据（异常批量导入）
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <param name="lst_files">封装数据</param>     
        /// <param name="msg">返回信息</param>     
        /// <returns>list集合</returns>     
        /// </summary>
        public List<ysb> Get_FilesName(string path,string t1, string t2, List<ysb> lst_files, out string msg)
        {
            // Searches only the single folder given in path, with no fallback folder. The out
            // count is written by each call but not tested, and the form descriptions are passed
            // empty. SB101 files are not searched here.
            int count = 0;
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB001_SB001_", t1, t2, "ZZS_ZB", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB039_SB039_", t1, t2, "YYS", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_FB202_FB202_", t1, t2, "ZZSYBNSRC", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB037_SB037_", t1, t2, "ZZS_XGM", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB056_SB056_", t1, t2, "QYSDS_A", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB057_SB057_", t1, t2, "QYSDS_B", "", lst_files, out count);
            lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_HJ001_HJ001_", t1, t2, "qysdsndsb_a", "", lst_files, out count);
            //09年的资产负债表
            DataTable dt = obj_sjdr.Get_CWBB_DM("资产负债表");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string bbbh = dt.Rows[i]["BB_BH"].ToString();
                lst_files = BL_Common.GetFiles(path, "SB1_" + Common.UserInfo.str_nsrsbm + "_" + bbbh + "_" + bbbh + "_", t1, t2, "ZCFZB", "", lst_files, out count);
            }
            if (lst_files.Count == 0)
            {
                msg = "未找到" + t1 + "申报数据。";
                return lst_files;
            }
            // This overload reports success as lowercase "ok", whereas the others use "OK".
            msg = "ok";
            return lst_files;
        }
        /// <summary>
        /// 功能描述：批量数据库表封装
        /// <param name="path">文件路径</param>
        /// <param name="type">选中的类型：1：税管日初始化未申报前；2：接收单位回执文件后</param>
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <returns>list集合</returns>     
        /// </summary>
        public List<ysb> Get_FilesName(string path, string type, string ksrq, string jsrq, List<ysb> lst_files, out string msg)
        {
            // Same Data-then-Sent search as the first overload, but it passes a readable form
            // description with each call and lets the caller choose the root folder.
            int count = 0;
            string path1 = Common.UserInfo.eTaxPath + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Data";
            string path2 = Common.UserInfo.eTaxPath + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Sent";
            // Only type "1" roots the search at the caller's path, which must end with a
            // separator. Any other value keeps the eTaxPath default and ignores path.
            if (type == "1")
            {
                path1 = path + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Data";
                path2 = path + Common.UserInfo.str_nsrsbm + "\\SBSJ\\Sent";
            }
            // count is an out argument here, so GetFiles must assign it on every call. That is why
            // no reset is needed between forms.
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "营业税纳税申报表", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "营业税纳税申报表", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "增值税一般纳税人补充数据采集表", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "增值税一般纳税人补充数据采集表", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "增值税纳税申报表（适用于小规模纳税人）", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "增值税纳税申报表（适用于小规模纳税人）", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "企业所得税月(季)度纳税申报表(B类)", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "企业所得税月(季)度纳税申报表(B类)", lst_files, out count);
            }
            lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "企业所得税汇算清缴申报数据", lst_files, out count);
            if (count == 0)
            {
                lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "企业所得税汇算清缴申报数据", lst_files, out count);
            }
            //09年的资产负债表
            DataTable dt = obj_sjdr.Get_CWBB_DM("资产负债表");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string bbbh = dt.Rows[i]["BB_BH"].ToString();
                lst_files = BL_Common.GetFiles(path1, "SB1_" + Common.UserInfo.str_nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path2, "SB1_" + Common.UserInfo.str_nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count);
                }
            }
            if (lst_files.Count == 0)
            {
                msg = "未找到" + ksrq + "申报数据。";
                return lst_files;
            }
            msg = "OK";
            return lst_files;
        }
        /// <summary>
        /// 方法名：递归查找 _Get_FilesName
        /// 功能描述：递归查找
        /// <returns>list集合</returns>     
        /// </summary>
        public List<ysb> Get_FilesName(string path, string ksrq, string jsrq, List<ysb> lst_files, string nsrsbm, int tt)
        {
            // Walks the folder tree under path and collects matching files from each "SBSJ" folder
            // it reaches. Files are appended to lst_files, and the same list is returned.
            int count = 0;
            // The search stops descending at the first folder named "SBSJ"; folders below it are
            // never searched. The comparison is case-sensitive.
            if (System.IO.Path.GetFileName(path).Equals("SBSJ")) //判断是否按照规范存放数据
            {
                // Inside an SBSJ folder, ToSend is searched first and Data is used only when
                // ToSend yields count 0. This is a different folder pair and order from the
                // Data/Sent overloads.
                string path1 = path + "\\Data";
                string path2 = path + "\\ToSend";
                //增值税
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB001_SB001_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count);
                }
                //营业税
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "营业税纳税申报表", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB039_SB039_", ksrq, jsrq, "YYS", "营业税纳税申报表", lst_files, out count);
                }
                //采集表
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "增值税一般纳税人补充数据采集表", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_FB202_FB202_", ksrq, jsrq, "ZZSYBNSRC", "增值税一般纳税人补充数据采集表", lst_files, out count);
                }
                //小规模                                                                                               
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "增值税纳税申报表（适用于小规模纳税人）", lst_files, out count);
                if (count == 0)
                {   
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB037_SB037_", ksrq, jsrq, "ZZS_XGM", "增值税纳税申报表（适用于小规模纳税人）", lst_files, out count);
                }
                //纳税申报表（A类）
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB056_SB056_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count);
                }
                //纳税申报表（B类）
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "企业所得税月(季)度纳税申报表(B类)", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB057_SB057_", ksrq, jsrq, "QYSDS_B", "企业所得税月(季)度纳税申报表(B类)", lst_files, out count);
                }
                //汇算清缴是数据
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "企业所得税汇算清缴申报数据", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_HJ001_HJ001_", ksrq, jsrq, "qysdsndsb_a", "企业所得税汇算清缴申报数据", lst_files, out count);
                }
                //个人所得税
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB009_SB009_", ksrq, jsrq, "GRSDS", "个人所得税申报数据", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB009_SB009_", ksrq, jsrq, "GRSDS", "个人所得税申报数据", lst_files, out count);
                }
                //20190308课改版本--增值税
                lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_SB101_SB101_", ksrq, jsrq, "ZZS_NEW", "增值税纳税申报表(适用一般纳税人)", lst_files, out count);
                if (count == 0)
                {
                    lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_SB101_SB101_", ksrq, jsrq, "ZZS_NEW", "增值税纳税申报表(适用一般纳税人)", lst_files, out count);
                }
                //09年的资产负债表
                DataTable dt = obj_sjdr.Get_CWBB_DM("资产负债表");
                // Every balance-sheet code from Get_CWBB_DM is tried against ToSend and then Data,
                // under the tag ZCFZB.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string bbbh = dt.Rows[i]["BB_BH"].ToString();
                    lst_files = BL_Common.GetFiles(path2, "SB1_" + nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count);
                    if (count == 0)
                    {
                        lst_files = BL_Common.GetFiles(path1, "SB1_" + nsrsbm + "_" + bbbh + "_" + bbbh + "_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count);
                    }

                }

                // Returning here means a folder is handled once and its subfolders are not walked.
                return lst_files;
            }

            // GetDirectories throws if path does not exist; when called from start, the exception
            // lands in start's catch. A tree with no SBSJ folder anywhere returns the list
            // unchanged.
            string[] strdd = System.IO.Directory.GetDirectories(path);
            foreach (string str in strdd)
            {
                lst_files = Get_FilesName(str, ksrq, jsrq, lst_files, nsrsbm, 0);
            }
            return lst_files;
        }
        /// <summary>
        /// 方法名：start
        /// 功能描述：批量导入
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <param name="path">文件路径</param>
        /// <param name="type">选中的类型：1：税管日初始化未申报前；0：接收单位回执文件后</param>
        /// <param name="c_c">选中数据文件数轨迹记录</param>
        /// <param name="filecount">计算数据文件数</param>  
        /// <param name="objPro">进度条</param>  
        /// <param name="mainFrom">父窗体对象</param>  
        /// <returns>bool型</returns>     
        /// </summary>
        public bool start(string t1, string t2, string path, string type, int c_c, out int filecount, DevComponents.DotNetBar.Controls.ProgressBarX objPro,System.Windows.Forms.Form mainFrom,string nsrsbm)
        {
            // Every step runs inside one try, so any exception ends the import with false and
            // filecount equal to c_c. The exception itself is discarded.
            try
            {
                List<ysb> lst_files = new List<ysb>();

                lst_files.Clear();
                // For example, path "D:\\Back\\" and nsrsbm "123" become "D:\\Back\\123\\". The
                // Substring call below then drops the trailing backslash, so the recursive search
                // starts at "D:\\Back\\123".
                path = path+nsrsbm+"\\";
                // Periods are compared as integers, so t1, t2 and every value ADD_Month returns
                // must parse as Int32. Each pass searches one period, using time as both start and
                // end, and walks the whole folder tree again.
                for (string time = t1; Convert.ToInt32(time) <= Convert.ToInt32(t2); time = Common.Data_Disposal.ADD_Month(time, 1))
                {
                    lst_files = this.Get_FilesName(path.Substring(0, path.Length - 1), time, time, lst_files, nsrsbm, 0);
                }

                //如果存在上期数据（特殊：营业税按季度申报）--申报书
                DataTable dt_bkSB = obj_sjdr.Get_YSB(nsrsbm, t1, t2);
                // Filtering happens only when Get_YSB returns rows for this taxpayer within
                // t1..t2. Otherwise every found file goes straight to the import.
                if (dt_bkSB.Rows.Count > 0)
                {
                    string[] strarr = { "sz", "filename", "ssqs", "mc" };
                    DataTable dtable = BL_Common.createtabel(strarr);
                    // The loop runs once per original item but indexes with k, which advances only
                    // when an item is kept. For example, with [A, B, C] and only A matched, A is
                    // removed and k stays 0, so B is checked next from its new position. Each item
                    // is therefore visited exactly once.
                    int count = lst_files.Count;
                    int k = 0;
                    for (int i = 0; i < count; i++)
                    {
                        ysb ysbgg = lst_files[k];
                        string jd = "";

                        // Characters 4-5 of ssq are read as the month, so ssq must be at least six
                        // characters or Substring throws. The month maps to the first month of its
                        // quarter; for example, "201905" gives "04". Any other two-character value
                        // leaves jd empty.
                        switch (ysbgg.ssq.Substring(4, 2))
                        {
                            case "01":
                            case "02":
                            case "03":
                                jd = "01";
                                break;
                            case "04":
                            case "05":
                            case "06":
                                jd = "04";
                                break;
                            case "07":
                            case "08":
                            case "09":
                                jd = "07";
                                break;
                            case "10":
                            case "11":
                            case "12":
                                jd = "10";
                                break;
                        }

                        // By default a file counts as already recorded when a Get_YSB row has the
                        // same form tag in mc and the same period in ssqs.
                        string strwhere = " mc ='" + ysbgg.sz + "' and ssqs ='" + ysbgg.ssq + "' ";

                        switch (ysbgg.sz.Trim())
                        {
                            case "QYSDS_A":
                            case "QYSDS_B":
                                // Quarterly income-tax forms are matched on the quarter's first
                                // month. For example, ssq "201905" is looked up as "201904".
                                strwhere = " mc ='" + ysbgg.sz + "' and ssqs ='" + ysbgg.ssq.Substring(0,4) + jd + "' ";
                                break;
                            case "qysdsndsb_a":
                                // Annual settlement files are matched on the year returned by
                                // ADD_Year(ssq, -1) followed by "01".
                                strwhere = " mc ='" + ysbgg.sz + "' and ssqs ='" + Common.Data_Disposal.ADD_Year(ysbgg.ssq, -1).Substring(0, 4) + "01' ";
                                break;
                        }


                        

                        //当前期的数据库中存在数据
                        if (dt_bkSB.Select(strwhere).Length > 0)
                        {
                            //丢弃已经申报过的数据
                            string[] strarr_v = new string[] { ysbgg.sz, ysbgg.filename, ysbgg.ssq, ysbgg.mc };
                            // The dropped file is recorded in dtable with columns sz, filename,
                            // ssqs and mc so the dialog can list it. Removing it shifts the next
                            // item into position k.
                            dtable.Rows.Add(BL_Common.createrow(dtable, strarr_v));
                            lst_files.Remove(ysbgg);

                        }
                        else
                        {
                            k = k + 1;
                        }
                    }

                    // The progress bar is filled to its current Maximum before the modal dialog
                    // opens.
                    if (objPro != null)
                    {
                        BL_Common common_dr = new BL_Common();
                        common_dr.formBtnSet(objPro, objPro.Maximum, mainFrom, "value");
                    }
                    // The dialog is shown whenever Get_YSB returned rows, even if no file was
                    // dropped. Whatever it exposes in Lst_F is appended back to the import list.
                    Forms.Frm_YSB_1 frm_ysb_1 = new Forms.Frm_YSB_1(dtable);
                    frm_ysb_1.ShowDialog();
                    lst_files.AddRange(frm_ysb_1.Lst_F);
                    frm_ysb_1.Dispose();

                    // A null mainFrom throws here, and the catch turns that into a false result.
                    mainFrom.Refresh();
                }


                // Maximum is reset to the final list size so the import can advance the bar per
                // file.
                if (objPro != null)
                {
                    BL_Common common_dr = new BL_Common();
                    common_dr.formBtnSet(objPro, lst_files.Count, mainFrom, "Maximum");
                }
                //调转导入
                EvnoVik.BL.SJDR.BL_SBSJ sj = new EvnoVik.BL.SJDR.BL_SBSJ();
                // On success the tally grows by the number of imported files; for example, c_c 5
                // plus 3 files gives 8. On failure filecount stays at c_c.
                if (sj.imp(lst_files, objPro, mainFrom))
                {
                    //同步成功后增加选择数据轨迹
                    filecount = c_c + lst_files.Count;
                    return true;

                }
                else
                {
                    filecount = c_c;

                    return false;
                }
            }
            catch (Exception ee)
            {
                // Any failure, including a bad period string, a short ssq or a missing folder,
                // ends here with the caller's count unchanged.
                filecount = c_c;
                return false;
            }
        }
        /// <summary>
        /// 方法名：start
        /// 功能描述：批量导入
        /// <param name="ksrq">开始时间</param>
        /// <param name="jsrq">结束时间</param>
        /// <param name="path">文件路径</param>
        /// <param name="type">选中的类型：1：税管日初始化未申报前；0：接收单位回执文件后</param>
        /// <param name="c_c">选中数据文件数轨迹记录</param>
        /// <param name="filecount">计算数据文件数</param>  
        /// <param name="objPro">进度条</param>  
        /// <param name="mainFrom">父窗体对象</param>  
        /// <returns>bool型</returns>     
        /// </summary>
        public bool start(string t1, string t2, string path, string type, int c_c, out int filecount, DevComponents.DotNetBar.Controls.ProgressBarX objPro, System.Windows.Forms.Form mainFrom,string isupdate, string nsrsbm)
        {
            // Same flow as the other start, but path is used as given minus its last character,
            // with no taxpayer folder appended. Dropping happens only when isupdate is exactly
            // "no", periods must match exactly without quarter or year mapping, and dropped files
            // are not offered back through a dialog.
            try
            {
                List<ysb> lst_files = new List<ysb>();
                lst_files.Clear();
                for (string time = t1; Convert.ToInt32(time) <= Convert.ToInt32(t2); time = Common.Data_Disposal.ADD_Month(time, 1))
                {
                    // path must end with a single trailing character such as a backslash; for
                    // example, "D:\\Back\\123\\" becomes "D:\\Back\\123". An empty path makes
                    // Substring throw, which is caught and returns false.
                    lst_files = this.Get_FilesName(path.Substring(0, path.Length - 1), time, time, lst_files,nsrsbm,0);
                }

                //如果存在上期数据（特殊：营业税按季度申报）--申报书
                DataTable dt_bkSB = obj_sjdr.Get_YSB(nsrsbm, t1, t2);
                // The comparison is case-sensitive, and a null isupdate throws inside the try, so
                // the method returns false.
                if (dt_bkSB.Rows.Count > 0&&isupdate.Equals("no"))
                {
                    string[] strarr = { "sz", "filename", "ssqs", "mc" };
                    DataTable dtable = BL_Common.createtabel(strarr);

                    int count = lst_files.Count;
                    int k = 0;
                    for (int i = 0; i < count; i++)
                    {
                        // Same removal walk as the other start: k stays put after a removal
                        // because the list shifts left. A file is dropped only when its exact ssq
                        // and form tag appear in Get_YSB.
                        ysb ysbgg = lst_files[k];


                        //当前期的数据库中存在数据
                        if (dt_bkSB.Select(" mc ='" + ysbgg.sz + "' and ssqs ='" + ysbgg.ssq + "' ").Length > 0)
                        {
                            //丢弃已经申报过的数据
                            string[] strarr_v = new string[] { ysbgg.sz, ysbgg.filename, ysbgg.ssq, ysbgg.mc };
                            // Dropped files are still copied into dtable, but this method keeps
                            // them out of the import for good.
                            dtable.Rows.Add(BL_Common.createrow(dtable, strarr_v));
                            lst_files.Remove(ysbgg);

                        }
                        else
                        {
                            k = k + 1;
                        }
                    }


                }

                // The bar is filled to Maximum and then re-sized to the remaining file count,
                // whether or not any filtering took place.
                if (objPro != null)
                {
                    BL_Common common_dr = new BL_Common();
                    common_dr.formBtnSet(objPro, objPro.Maximum, mainFrom, "value");
                }

                if (objPro != null)
                {
                    BL_Common common_dr = new BL_Common();
                    common_dr.formBtnSet(objPro, lst_files.Count, mainFrom, "Maximum");
                }
                //调转导入
                EvnoVik.BL.SJDR.BL_SBSJ sj = new EvnoVik.BL.SJDR.BL_SBSJ();
                // imp's result decides the return value; filecount becomes c_c plus the list size
                // on success and c_c otherwise.
                if (sj.imp(lst_files, objPro, mainFrom))
                {
                    //同步成功后增加选择数据轨迹
                    filecount = c_c + lst_files.Count;
                    return true;

                }
                else
                {
                    filecount = c_c;

                    return false;
                }
            }
            catch (Exception ee)
            {
                // The exception is swallowed; the caller sees false with filecount left at c_c.
                filecount = c_c;
                return false;
            }
        }
    }
}
