using System;
using System.Collections.Generic;
using System.IO;
using Data_Port.SQLDAL;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Data_Port.Forms;
using System.Data;
using Data_Port.BL.SD_TalmeRel;

namespace Data_Port.BL.SD_TalmeRel
{
    public class Start_DR
    {
        /// <summary>
        /// On success filecount is c_c plus the number of files imported, and otherwise it stays
        /// c_c. The last character of path is removed before searching, and an empty path throws
        /// into the catch.
        /// </summary>
        public bool start(string t1, string t2, string path, string type, int c_c, out int filecount, ProgressBarX objPro, Form mainFrom, string nsrsbm)
        {
            try
            {
                string constr = SqlHelper.ConnectString();
                List<FileRecord> lst_files = new List<FileRecord>();
                lst_files.Clear();
                lst_files = Get_FilesName(path.Substring(0, path.Length - 1), t1, t2, lst_files, nsrsbm,0);

                //检查是否存在报表数据
                DataImportService obj = new DataImportService();
                DataTable t_cx = obj.Get_YSB(nsrsbm, t1, t2);
                if (t_cx.Rows.Count > 0)
                {
                    string[] col = { "sz", "filename", "ssqs", "mc" };
                    DataTable t_n = BL_Common.createtabel(col);
                    int c1 = lst_files.Count;
                    int c2 = 0;
                    // c2 advances only when a file is kept, because Remove shifts the next file
                    // into the current index. For example, with [A,B,C] where B exists, C moves to
                    // index 1 and is read next.
                    for (int i = 0; i < c1; i++)
                    {
                        FileRecord yy_t = lst_files[c2];

                        // A file counts as already stored when its Size matches mc and its
                        // Sequence matches ssqs. Quotes are doubled so the Select filter stays
                        // valid.
                        if (t_cx.Select(" mc ='" + (yy_t.Size ?? "").Replace("'", "''") + "' and ssqs ='" + (yy_t.Sequence ?? "").Replace("'", "''") + "' ").Length > 0)
                        {
                          string[] t = { yy_t.Size, yy_t.filename, yy_t.Sequence, yy_t.Mark };
                            t_n.Rows.Add(BL_Common.createrow(t_n, t));
                            lst_files.Remove(yy_t);
                        }
                        else
                            c2++;
                    }
                        Frm_YSB_1 f_t = new Frm_YSB_1(t_n);
                        f_t.ShowDialog();
                        // Files the user chose to overwrite are appended after the new ones, so
                        // they are imported last.
                        lst_files.AddRange(f_t.Lst_F);
                        f_t.Dispose();
                    mainFrom.Refresh();
                }


                if (objPro != null)
                {
                    // The maximum is set only after the user's choice, so it matches the final
                    // list.
                    objPro.Maximum = lst_files.Count;
                }


                DeclarationImporter obj_xml = new DeclarationImporter();
                if (obj_xml.Import(lst_files, objPro, mainFrom))
                {
                    filecount = c_c + lst_files.Count;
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
        /// Walks the subfolders until it reaches one whose path ends in \sbxml\&lt;nsrsbm&gt;,
        /// compared with case. Only that folder's files are collected, and its own subfolders are
        /// not searched.
        /// </summary>
        public List<FileRecord> Get_FilesName(string path, string ksrq, string jsrq, List<FileRecord> lst_files, string nsrsbm, int tt)
        {
            int count_t1 = 0;
            string nn = "\\sbxml\\" + nsrsbm;
            if (path.EndsWith(nn, StringComparison.Ordinal))
            {
                lst_files = BL_Common.GetFiles(path, "CllToXml_zzsybnsr_", ksrq, jsrq, "ZZS_ZB", "增值税纳税申报表及附列资料(适用一般纳税人)", lst_files, out count_t1);
                lst_files = BL_Common.GetFiles(path, "CllToXml_qysdsjbczzs_", ksrq, jsrq, "QYSDS_A", "企业所得税月(季)度纳税申报表(A类)", lst_files, out count_t1);
                lst_files = BL_Common.GetFiles(path, "CllToXml_cwbb_", ksrq, jsrq, "ZCFZB", "资产负债表", lst_files, out count_t1);
                return lst_files;
            }
            else
            {
                string[] path_inner = Directory.GetDirectories(path);
                foreach (string path_list in path_inner)
                {
                    lst_files = Get_FilesName(path_list, ksrq, jsrq, lst_files, nsrsbm, 1);
                }
                return lst_files;
            }
        }
    }
}
