/*
 * Gathers one taxpayer's declaration files for a period range, lets the user decide on files whose
 * period already has stored records, then imports the resulting list. start scans the folder tree
 * through Get_FilesName and compares each file with the records from Get_YSB. Matching files are
 * moved into a table shown in a dialog, and the files the dialog returns are added back. The list
 * then sizes the progress bar and goes to the import. The count returned is the caller's running
 * total c_c plus the imported list's size on success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;


using System.Collections.Generic;
using System.Data.OleDb;

namespace EvnoVik.BL.SD_TalmeRel
{
    public class Start_DR
    {


        public bool start(string t1, string t2, string path, string type, int c_c, out int filecount, DevComponents.DotNetBar.Controls.ProgressBarX objPro, Form mainFrom, string nsrsbm)
        {
            try
            {

                List<ysb> lst_F = new List<ysb>();
                lst_F.Clear();
                // The last character of path is dropped before the scan, because Get_FilesName's
                // suffix test only matches a folder path that has no trailing separator.
                lst_F = Get_FilesName(path.Substring(0,path.Length-1), t1, t2, lst_F, nsrsbm, 0);

                string[] mc;
                BL_SJDR obj_sjdr = new BL_SJDR();
                DataTable dt_list = obj_sjdr.Get_YSB(nsrsbm, t1, t2);
                if (dt_list.Rows.Count > 0)
                {
                    ysb tem;
                    DataTable dt_Return;
                    mc = new string[] { "sz", "filename", "ssqs", "mc" };
                    dt_Return = BL_Common.createtabel(mc);

                    int fileset = lst_F.Count;
                    int it = 0;

                    // The loop runs once per file found, but it advances only when a file stays,
                    // since a removal shifts the next file into the same index. Example with files
                    // A, B, C where only B matches: i=0 keeps A (it=1), i=1 removes B, and i=2
                    // reads C at index 1.
                    for (int i = 0; i < fileset; i++)
                    {

                        tem = lst_F[it];
                        // A file counts as already stored when a record has the file's sz in
                        // column mc and its period in ssqs.
                        if (dt_list.Select(" mc ='" + tem.sz + "' and ssqs ='" + tem.ssq + "' ").Length > 0)
                        {
                            string[] temp = new string[] { tem.sz, tem.filename, tem.ssq, tem.mc };
                            dt_Return.Rows.Add(BL_Common.createrow(dt_Return, temp));
                            lst_F.Remove(tem);
                        }
                        else
                        {
                            it++;
                        }


                    }




                    Forms.Frm_YSB_1 frm = new Forms.Frm_YSB_1(dt_Return);
                    frm.ShowDialog();
                    // The files in the dialog's Lst_F are appended to the unmatched files, so both
                    // the progress maximum and the import include them.
                    lst_F.AddRange(frm.Lst_F);
                    frm.Dispose();
                    mainFrom.Refresh();

                }

                if (objPro != null)
                {
                    BL_Common obj_cm = new BL_Common();
                    obj_cm.formBtnSet(objPro,lst_F.Count, mainFrom, "Maximum");

                }

                BL_SBSJ obj_sbsj = new BL_SBSJ();
                // If the import fails, or anything above throws, filecount stays c_c and false is
                // returned.
                if (obj_sbsj.imp(lst_F, objPro, mainFrom))
                {
                    filecount = c_c + lst_F.Count;
                    return true;
                }
                else
                {
                    filecount = c_c;
                    return false;
                }
            }
            catch
            {
                filecount = c_c;
                return false;
            }
        }



        /// <summary>
        /// Returns lst_files extended with the files found. Recursion stops at a folder whose path
        /// ends with "\sbxml\" plus nsrsbm, so folders below such a folder are never searched.
        /// Example: nsrsbm "A1" matches a path ending in "\sbxml\A1" but not one ending in
        /// "\sbxml\A12".
        /// </summary>
        public List<ysb> Get_FilesName(string path, string ksrq, string jsrq, List<ysb> lst_files, string nsrsbm, int tt)
        {
            int count = 0;
            string dir = "\\sbxml\\" + nsrsbm;
            if (path.Length >= dir.Length && path.Substring(path.Length - dir.Length, dir.Length).Equals(dir))
            {


                //增值税纳税申报表  ZZS_ZB
                lst_files = BL_Common.GetFiles_qd(path, "CllToXml_zzsybnsr_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count);
                //企业所得税  QYSDS_A
                lst_files = BL_Common.GetFiles_qd(path, "CllToXml_qysdsjbczzs_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count);
                //资产负债表  ZCFZB
                lst_files = BL_Common.GetFiles_qd(path, "CllToXml_cwbb_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count);

                return lst_files;
            }
            else
            {

                // GetDirectories throws on a missing or unreadable folder, and that exception ends
                // the whole scan so start returns false.
                string[] dirs = Directory.GetDirectories(path);
                foreach (string childPath in dirs)
                {
                    lst_files = Get_FilesName(childPath, ksrq, jsrq, lst_files, nsrsbm, 1);
                }
                return lst_files;
            }

        }
    }
}
