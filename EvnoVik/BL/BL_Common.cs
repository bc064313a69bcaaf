/*
 * Finds files and folders on disk by name prefix, by a name fragment at a fixed offset or by a
 * six-digit period embedded in the name, and returns them as plain paths or as ysb records. It
 * also reads taxpayer number/name pairs from XML files, turns string arrays into DataTables,
 * passes SQL through a UDP client, and updates progress-bar controls across threads. Search
 * results come in three forms: the newest match by last write time, a fresh list, or records
 * appended to a caller-supplied list. The UDP helpers hand their work to a client instance and
 * read the reply from static collections on udp_client, so each call clears that collection before
 * issuing its request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Common;
using System.Data;
using DevComponents.DotNetBar.Controls;    //进度条功能
using System.Windows.Forms;
using UDP_Channel;

namespace EvnoVik.BL //业务逻辑
{
    /// <summary>
    /// Mixes static file-system helpers with instance members; only the UDP, company-count and
    /// progress-bar methods need an instance, and each instance owns its own udp_client.
    /// </summary>
    public class BL_Common
    {
        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <returns>路径</returns>
        public static string GetFiles(string path, string temp_filename)
        {
            
            // Only files directly in path are examined; subfolders are not searched by this
            // overload.
            string[] allfiles = Directory.GetFiles(path);
            string tmp = "";
            // Starting point for the newest-file scan: a file last written before this date can
            // never be chosen.
            DateTime d = Convert.ToDateTime("1999-01-01");
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                // The name must be strictly longer than the prefix, so a file named exactly
                // temp_filename is skipped.
                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        // Because the comparison below is <=, two files with the same write time
                        // resolve to the one enumerated later.
                        DateTime temp_d = File.GetLastWriteTime(path + "\\" + filename);
                        if (d <= temp_d)
                        {
                            d = temp_d;
                            tmp = filename;
                        }
                    }
                }
            }


            // With no match tmp stays empty, so the caller gets path followed by a trailing
            // backslash rather than an empty string.
            return path + "\\" + tmp;
        }

        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="substrIndex">开始位置</param>
        /// <returns>路径</returns>
        public static bool GetFiles_Dir(string path, string temp_filename,int substrIndex)
        {
            try
            {

                // The overload with substrIndex returns an empty string when nothing matches, and
                // File.Exists on that is false, so true means a matching file exists somewhere
                // under path.
                if (File.Exists(GetFiles(path, temp_filename, substrIndex)))
                {
                    return true;
                }
                else
                {
                    foreach (string dir in Directory.GetDirectories(path))
                    {
                        GetFiles_Dir(dir, temp_filename, substrIndex);
                    }
                    return false;
                }
            }
            catch
            {
                // Any I/O failure, such as a missing or unreadable directory, is reported as false
                // rather than thrown.
                return false;
            }
        }

        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="substrIndex">开始位置</param>
        /// <returns>路径</returns>
        public static string GetFiles(string path, string temp_filename, int substrIndex)
        {
            string tmp = "";
            // Same floor date and <= tie rule as the prefix overload, but applied to full paths
            // gathered from the whole tree.
            DateTime d = Convert.ToDateTime("1999-01-01");
            List<string> lisFiles = new List<string>();
            // SelectFiles fills lisFiles recursively, so the newest match may come from any depth
            // below path.
            BL_Common.SelectFiles(path, temp_filename, substrIndex, lisFiles);

            foreach (var file in lisFiles)
            {
                DateTime temp_d = File.GetLastWriteTime(file);
                if (d <= temp_d)
                {
                    d = temp_d;
                    tmp =file;
                }
            }
            // Returns the full path of the newest match, or an empty string when none was found.
            return tmp;
        }
        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <returns>路径</returns>
        public static bool GetFiles_hd(string path)
        {
            // True when path has zero or one immediate subfolder, false for two or more; nothing
            // deeper is looked at.
            if (Directory.GetDirectories(path).Length <= 1)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// 遍历找子目录-hd
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="lst_nsr"></param>
        /// <returns>路径</returns>
        public static bool GetFiles_hd(string path, out List<string> lst_nsr)
        {
            lst_nsr = new List<string>();
            // lst_nsr receives the bare folder names, not full paths, of the immediate subfolders
            // only.
            string[] files = Directory.GetDirectories(path);
            for (int i = 0; i < files.Length; i++)
            {
                lst_nsr.Add(Path.GetFileName(files[i]));
            }
            if (files.Length <= 1)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// 遍历找子目录-hd
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="DirectoryName"></param>
        /// <param name="D_Path"></param>
        public static void GetDirectory_Path(string path,string DirectoryName, out string D_Path)
        {
            // Set first so a search with no hit reports an empty string; each recursive call also
            // resets it on entry.
            D_Path = "";
            string[] files = Directory.GetDirectories(path);
            for (int i = 0; i < files.Length; i++)
            {
                // Depth-first: each child is checked by name before the search descends into it,
                // so a match nearer the top of an earlier branch wins over one in a later branch.
                if (Path.GetFileName(files[i])==DirectoryName)
                {
                    D_Path = files[i];
                    break;
                }
                else
                {
                    // The recursive result lands in D_Path directly; a non-empty value means found
                    // and stops the loop at every level on the way back up.
                    GetDirectory_Path(files[i], DirectoryName, out D_Path);
                    if (D_Path != "")
                    {
                        break;
                    }
                }
            }
            
        }

        /// <summary>
        /// hd-内存中没有nsr_buffer数据则从本地存在的纳税人文件夹下读取
        /// </summary>
        /// <param name="path"></param>
        /// <param name="lst_nsr"></param>
        /// <returns></returns>
        public static bool GetFiles_hd(string path, out SortedList<string, string> lst_nsr)
        {
            try
            {
                lst_nsr = new SortedList<string, string>();
                // Each immediate subfolder of path is treated as one candidate holding an HDSJ
                // folder.
                string[] files = Directory.GetDirectories(path);
                for (int i = 0; i < files.Length; i++)
                {
                    DataSet ds = new DataSet();
                    // The search pattern is the literal name, so a non-empty result means this
                    // subfolder has a direct child named HDSJ.
                    string[] dir = Directory.GetDirectories(files[i], "HDSJ");
                    if (dir.Length > 0)
                    {
                        // Picks the newest file anywhere under HDSJ\1 that has "_DJ_NSRXX_"
                        // starting at character 19 of its name; for that the name must be longer
                        // than 29 characters.
                        string filename = GetFiles(files[i] + "\\HDSJ\\1", "_DJ_NSRXX_", 19);//取最新文件名
                        // GetFiles returns an empty string when nothing matched, so this length
                        // check skips subfolders without a usable file.
                        if (filename.Length > 5)
                        {
                            ds.ReadXml(filename);
                            // Only the first table of the XML is read, and its rows must carry
                            // NSRSBM and NSRMC columns.
                            int row_cnt = ds.Tables[0].Rows.Count;
                            for (int j = 0; j < row_cnt; j++)
                            {
                                string nsrsbh = ds.Tables[0].Rows[j]["NSRSBM"].ToString();
                                string nsrmc = ds.Tables[0].Rows[j]["NSRMC"].ToString();
                                // If the same NSRSBM appears in several rows or folders, the first
                                // name read is kept and later ones are ignored.
                                if (!lst_nsr.ContainsKey(nsrsbh))
                                    lst_nsr.Add(nsrsbh, nsrmc);
                            }
                        }
                    }
                }
                // The return value only says whether path held at most one subfolder; the list is
                // filled either way.
                return files.Length > 1 ? false : true;
            }
            catch
            {
                // On any failure, including a subfolder whose HDSJ has no 1 folder, the entries
                // collected so far are discarded and the caller gets an empty list.
                lst_nsr = new SortedList<string, string>();
                return false;
            }
        }

        /// <summary>
        /// 将遍历文件夹下所有
        /// </summary>
        /// <param name="path"></param>
        /// <param name="temp_filename"></param>
        /// <param name="substrIndex"></param>
        /// <param name="lisFiles"></param>
        private static void SelectFiles(string path, string temp_filename, int substrIndex, List<string> lisFiles)
        {
            string[] allfiles = Directory.GetFiles(path);
            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);
                // The name must extend past the compared slice; for example with substrIndex 19
                // and a 10-character fragment it needs at least 30 characters.
                if (filename.Length > temp_filename.Length + substrIndex)
                {
                    // Compares the slice that starts at substrIndex and is as long as
                    // temp_filename, so the fragment must sit at exactly that offset.
                    string namestr = filename.Substring(substrIndex, temp_filename.Length);
                    if (namestr == temp_filename)
                    {
                        lisFiles.Add(file);
                    }
                }
            }

            // Files of the current folder are added before its subfolders are walked, giving
            // depth-first order in lisFiles.
            string[] dirs = Directory.GetDirectories(path);
            foreach (var dir in dirs)
            {
                SelectFiles(dir, temp_filename, substrIndex, lisFiles);
            }
        }


        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<string> GetFiles(string path, string temp_filename, string ksrq, string jsrq)
        {
            string[] allfiles = Directory.GetFiles(path);
            List<string> files = new List<string>();
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        // The six characters right after the prefix are read as a number such as
                        // 201702; a name shorter than prefix plus six, or with non-digits there,
                        // throws out of this method.
                        int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                        // Both bounds are moved one month through ADD_Month before comparing. For
                        // example, ksrq "201701" accepts from 201702, and "201712" from 201801.
                        if (_ss >= Convert.ToInt32(Data_Disposal.ADD_Month(ksrq, 1)) && _ss <= Convert.ToInt32(Data_Disposal.ADD_Month(jsrq, 1)))
                        {
                            files.Add(path + "\\" + filename);
                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<string> GetFiles_wsb(string path, string temp_filename, string ksrq, string jsrq)
        {
            // Looks one level down: first the subfolders of path, then the files inside each
            // selected subfolder.
            string[] allfiles = Directory.GetDirectories(path);
            List<string> files = new List<string>();
            foreach (string file in allfiles)
            {
                // A subfolder is selected when its name starts with ksrq as given, while the file
                // periods below are compared against the bounds after ADD_Month.
                if (Path.GetFileName(file).StartsWith(ksrq, StringComparison.Ordinal))
                {
                    string[] allfiles_c = Directory.GetFiles(file);
                    int temp_length = temp_filename.Length;

                    foreach (string file_c in allfiles_c)
                    {
                        string filename = Path.GetFileName(file_c);

                        if (filename.Length > temp_length)
                        {
                            string namestr = filename.Substring(0, temp_length);
                            if (namestr == temp_filename)
                            {
                                // Same period parse and bounds as the single-folder date overload,
                                // applied to each selected subfolder.
                                int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                                if (_ss >= Convert.ToInt32(Data_Disposal.ADD_Month(ksrq, 1)) && _ss <= Convert.ToInt32(Data_Disposal.ADD_Month(jsrq, 1)))
                                {
                                    files.Add(file + "\\" + filename);
                                }
                            }
                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// 遍历找子目录
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<ysb> GetFiles(string path, string temp_filename, string ksrq, string jsrq,string sz)
        {
            string[] allfiles = Directory.GetFiles(path);
            List<ysb> files = new List<ysb>();
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                        // Unlike the other date overloads, ksrq and jsrq are compared as given
                        // without ADD_Month, and both bounds are inclusive.
                        if (_ss >= Convert.ToInt32(ksrq) && _ss <= Convert.ToInt32(jsrq))
                        {
                            ysb _yb = new ysb();
                            // Every record gets jsrq as its period, whatever period its own file
                            // name carries.
                            _yb.ssq = jsrq;
                            _yb.sz = sz;
                            _yb.filename = path + "\\" + filename;
                            files.Add(_yb);

                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// 遍历找子目录（查文件夹下文件）
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<ysb> GetFiles(string path, string temp_filename, string ksrq, string jsrq, string sz, string mc, ref int f_count, List<ysb> lst_file)
        {
            string[] allfiles = Directory.GetFiles(path);
            // The caller's incoming value is ignored; on return f_count holds the matches in this
            // folder plus all folders beneath it.
            f_count = 0;
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                        if (_ss >= Convert.ToInt32(Data_Disposal.ADD_Month(ksrq,1)) && _ss <= Convert.ToInt32(Data_Disposal.ADD_Month(jsrq, 1)))
                        {
                            ysb _yb = new ysb();
                            _yb.ssq = jsrq;
                            _yb.sz = sz;
                            _yb.mc = mc;
                            _yb.filename = path + "\\" + filename;
                            lst_file.Add(_yb);
                            f_count = f_count + 1;

                        }
                    }
                }
            }

            string[] dirs = Directory.GetDirectories(path);
            foreach (string dir in dirs)
            {
                int sub_count = 0;
                // The same lst_file instance travels down the recursion and is appended in place,
                // so the returned list is the caller's list grown with the new records.
                lst_file = GetFiles(dir, temp_filename, ksrq, jsrq, sz, mc, ref sub_count, lst_file);
                // Counts roll up level by level; for example 2 matches here plus 3 in one
                // subfolder's tree give f_count 5.
                f_count = f_count + sub_count;
            }
            return lst_file;
        }


        /// <summary>
        /// 遍历找子目录（查文件夹下文件）
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<ysb> GetFiles(string path, string temp_filename, string ksrq, string jsrq, string sz, string mc, List<ysb> lst_file, out int f_count)
        {
            // A missing folder is not an error here: the list comes back unchanged with a count of
            // zero. Only path itself is searched, not its subfolders.
            if (!Directory.Exists(path))
            {
                f_count = 0;
                return lst_file;
            }
            string[] allfiles = Directory.GetFiles(path);
            f_count = 0;
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                        if (_ss >= Convert.ToInt32(Data_Disposal.ADD_Month(ksrq, 1)) && _ss <= Convert.ToInt32(Data_Disposal.ADD_Month(jsrq, 1)))
                        {
                            ysb _yb = new ysb();
                            _yb.ssq = jsrq;
                            _yb.sz = sz;
                            _yb.mc = mc;
                            _yb.filename = path + "\\" + filename;
                            lst_file.Add(_yb);
                            f_count = f_count + 1;

                        }
                    }
                }
            }
            return lst_file;
        }

        /// <summary>
        /// 遍历找子目录（查奇偶月）
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期/上一月</param>
        /// <param name="jsrq">结束日期/当月</param>
        /// <returns></returns>
        public static List<ysb> GetFiles_qd(string path, string temp_filename, string ksrq, string jsrq, string sz, string mc, List<ysb> lst_file, out int f_count)
        {
            string[] allfiles = Directory.GetFiles(path);
            f_count = 0;
            int temp_length = temp_filename.Length;

            foreach (string file in allfiles)
            {
                string filename = Path.GetFileName(file);

                if (filename.Length > temp_length)
                {
                    string namestr = filename.Substring(0, temp_length);
                    if (namestr == temp_filename)
                    {
                        int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                        // The period stored below is read from six characters starting nine past
                        // the prefix, so every prefix-matching name needs at least prefix length
                        // plus 15 characters, even one whose period is out of range.
                        string _ksrq = filename.Substring(temp_length + 9, 6);
                        if (_ss >= Convert.ToInt32(ksrq) && _ss <= Convert.ToInt32(jsrq))
                        {
                            ysb _yb = new ysb();
                            // Each record carries the period taken from its own file name rather
                            // than a bound passed in.
                            _yb.ssq = _ksrq;
                            _yb.sz = sz;
                            _yb.mc = mc;
                            _yb.filename = path + "\\" + filename;
                            lst_file.Add(_yb);
                            f_count = f_count + 1;
                        }
                    }
                }
            }
            return lst_file;
        }

        /// <summary>
        /// 遍历找子目录（查文件夹下文件,废弃）
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="temp_filename">文件名比较串</param>
        /// <param name="ksrq">开始日期</param>
        /// <param name="jsrq">结束日期</param>
        /// <returns></returns>
        public static List<ysb> GetFiles_wsb(string path, string temp_filename, string ksrq, string jsrq, string sz, string mc, List<ysb> lst_file)
        {
            string[] allfiles = Directory.GetDirectories(path);
            List<string> files = new List<string>();
            foreach (string file in allfiles)
            {
                // Keeps subfolders whose first six characters equal ksrq moved through ADD_Month
                // by one; the rest of each name is a numeric suffix used for ordering.
                if (Path.GetFileName(file).Length >= 6 && Path.GetFileName(file).Substring(0, 6) == Data_Disposal.ADD_Month(ksrq, 1))
                {
                    files.Add(file);
                }
            }

            // Filled by a selection sort: slot i receives the not-yet-used folder with the largest
            // numeric suffix, so result runs from highest suffix to lowest.
            string[] result = new string[files.Count];

            for (int i = 0; i < result.Length; i++)
            {
                int temp = 0;
                // Scans all candidates for each slot; the inner k loop stops at the first empty
                // slot because slots fill strictly in order.
                for (int j = 0; j < files.Count; j++)
                {
                    bool flag = false;
                    //去除已加入过结果集的元素
                    for (int k = 0; k < result.Length; k++)
                    {
                        if (result[k] == null)
                        {
                            break;
                        }
                        if (result[k].Equals(files[j]))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        string vs = Path.GetFileName(files[j]);
                        // The suffix after the six-character prefix is parsed as an integer; for
                        // example folders 2017021, 2017023 and 2017022 are ordered 2017023,
                        // 2017022, 2017021.
                        int dw = int.Parse(vs.Substring(6, vs.Length - 6));
                        if (dw > temp)
                        {
                            result[i] = files[j];
                            temp = dw;
                        }
                    }
                }
            }

            // Holds bare file names already taken, so a file name seen in a higher-suffix folder
            // is skipped in every later folder.
            List<string> files_c = new List<string>();
            for (int i = 0; i < result.Length; i++)
            {
                string[] allfiles_c = Directory.GetFiles(result[i]);
                int temp_length = temp_filename.Length;
                foreach (string file_c in allfiles_c)
                {
                    string filename = Path.GetFileName(file_c);
                    bool flag = false;
                    // Linear search by exact, case-sensitive file name; a name is recorded only
                    // when its file actually matched and was added.
                    for (int j = 0; j < files_c.Count; j++)
                    {
                        if (files_c[j].Equals(filename))
                        {
                            flag = true;
                            break;
                        }
                    }

                    if (!flag && filename.Length > temp_length)
                    {
                        string namestr = filename.Substring(0, temp_length);
                        if (namestr == temp_filename)
                        {
                            int _ss = Convert.ToInt32(filename.Substring(temp_length, 6));
                            if (_ss >= Convert.ToInt32(Data_Disposal.ADD_Month(ksrq, 1)) && _ss <= Convert.ToInt32(Data_Disposal.ADD_Month(jsrq, 1)))
                            {
                                ysb _yb = new ysb();
                                _yb.ssq = jsrq;
                                _yb.sz = sz;
                                _yb.mc = mc;
                                // Rebuilt from path and the folder's name, which points at the
                                // same file as result[i] since that folder came from listing path.
                                _yb.filename = path + "\\" + Path.GetFileName(result[i]) + "\\" + filename;
                                files_c.Add(filename);
                                lst_file.Add(_yb);
                            }
                        }
                    }

                }

            }
            return lst_file;
        }


        /// <summary>
        /// 遍历找nsrsbm
        /// </summary>
        public static void GetNSRSBM()
        {
            string path = UserInfo.eTaxPath;
            string[] allfiles = Directory.GetDirectories(path);

            if (allfiles.Length > 0)
            {
                // Uses whichever subfolder the listing returns first; with no subfolders
                // UserInfo.str_nsrsbm keeps its old value.
                string file = allfiles[0];
                if (file.Length > 15)
                {
                    // Takes the last 15 characters of the full folder path, which are that
                    // folder's name when the name is 15 characters long.
                    UserInfo.str_nsrsbm = file.Substring(file.Length - 15);
                }
            }
        }

        /// <summary>
        /// 遍历找nsrsbm
        /// </summary>
        /// <param name="_path">要遍历的目录</param>
        public static void GetNSRSBM(string _path)
        {
            string path = _path;
            // Same rule as the parameterless overload, but the folder to list comes from the
            // caller instead of UserInfo.eTaxPath.
            string[] allfiles = Directory.GetDirectories(path);

            if (allfiles.Length > 0)
            {
                string file = allfiles[0];
                if (file.Length > 15)
                {
                    UserInfo.str_nsrsbm = file.Substring(file.Length - 15);
                }
            }
        }

        /// <summary>
        /// 创建行
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static DataRow createrow(DataTable tb, string[] col)
        {
            // NewRow gives a row shaped like tb but not yet in it; the caller must add it to
            // tb.Rows.
            DataRow dr = tb.NewRow();
            int s = col.Length;
            for (int i = 0; i < s; i++)
            {
                // Values are assigned by position, so col must not be longer than the table's
                // column count; a shorter array leaves the remaining columns at their defaults.
                dr[i] = col[i];
            }
            return dr;
        }

        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="mc"></param>
        /// <returns></returns>
        public static DataTable createtabel(string[] mc)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < mc.Length; i++)
            {
                // Each column is created from a name only, which makes it a string column; a
                // repeated name makes Columns.Add throw.
                DataColumn dc = new DataColumn(mc[i]);
                dt.Columns.Add(dc);
            }

            return dt;
        }


        #region "API接口"

        /// <summary>
        /// Each BL_Common instance owns its own client, but the replies are read from static
        /// members of udp_client that all instances share.
        /// </summary>
        UDP_Channel.udp_client obj_cnt = new UDP_Channel.udp_client();

        public List<string> get_ip()
        {
            // The static IP list is emptied before the request so that only addresses gathered by
            // this call are returned.
            UDP_Channel.udp_client.lst_ip.Clear();
            obj_cnt.GetIP();
            var ls = UDP_Channel.udp_client.lst_ip;
            // The returned object is the shared static list itself, so a later get_ip or
            // get_sqlrows call that clears it also empties the list a caller is still holding.
            return ls;
        }

        public DataTable GetTable(string sql)
        {
            // Like get_ip, the shared static table is cleared first and is returned by reference,
            // so later GetTable calls change what earlier callers hold.
            UDP_Channel.udp_client.rectable.Clear();
            obj_cnt.Get_Sql(UserInfo.IP, Encoding.UTF8.GetBytes(sql));
            var dt = UDP_Channel.udp_client.rectable;
            return dt;
        }

        public int get_sqlrows(string sql)
        {
            try
            {
                UDP_Channel.udp_client.lst_ip.Clear();
                obj_cnt.Get_Sql(UserInfo.IP, Encoding.UTF8.GetBytes(sql));
                var ls = UDP_Channel.udp_client.lst_ip;
                // The row count is expected as the first entry of the static IP list; an empty
                // list or a non-numeric entry falls into the catch and yields 0.
                int cou = Int32.Parse(ls[0]);
                return cou;
            }
            catch
            {
                return 0;
            }
        }

        #endregion
        /// <summary>
        /// 企业信息
        /// </summary>
        /// <returns></returns>
        public Int32 GetCompany()
        {
            SQLDAL.DB_Common sqlCommon = new SQLDAL.DB_Common();
            DataTable dt = new DataTable();
            // The DAL is called with an empty string and only the number of returned rows is
            // passed back.
            dt = sqlCommon.GetCompany("");
            return dt.Rows.Count;
        }
        /// <summary>
        /// 查询企业信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public Int32 GetCompanyByWhere(string strWhere)
        {
            SQLDAL.DB_Common sqlCommon = new SQLDAL.DB_Common();
            DataTable dt = new DataTable();
            // strWhere is passed to the DAL unchanged, and only the row count comes back.
            dt = sqlCommon.GetCompanyByWhere(strWhere);
            return dt.Rows.Count;
        }

        /// <summary>
        /// 为win控件赋值
        /// </summary>
        /// <param name="objPro"></param>
        /// <param name="pvalue"></param>
        /// <param name="mainFrom"></param>
        public void formBtnSet(ProgressBarX objPro, int pvalue, Form mainFrom,string type)
        {
            // A ProgressBarX may only be changed on the thread that created it, so a call from
            // another thread is routed through the form.
            if (objPro.InvokeRequired)
            {
                SetBtnCallback setBtn = new SetBtnCallback(formBtnSet);
                // Invoke runs this same method on the UI thread with the same arguments and blocks
                // the calling thread until it has finished.
                mainFrom.Invoke(setBtn, objPro, pvalue, mainFrom, type);
            }
            else
            {
                // type is matched exactly and case-sensitively: "Maximum" sets the upper bound,
                // "value" sets the position, and any other string does nothing.
                switch (type)
                {
                    case "Maximum":
                        objPro.Maximum = pvalue;
                        break;
                    case "value":
                        objPro.Value = pvalue;
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 为win控件赋值
        /// </summary>
        /// <param name="objPro"></param>
        /// <param name="pvalue"></param>
        /// <param name="mainFrom"></param>
        public void formBtnSet_str(ProgressBarX objPro, string pvalue, Form mainFrom, string type)
        {
            if (objPro.InvokeRequired)
            {
                SetBtnCallback_str setBtn = new SetBtnCallback_str(formBtnSet_str);
                mainFrom.Invoke(setBtn, objPro, pvalue, mainFrom, type);
            }
            else
            {
                // Only the exact string "Text" has an effect; the bar's caption is set to pvalue.
                switch (type)
                {
                    case "Text":
                        objPro.Text = pvalue;
                        break;
                    default:
                        break;
                }
            }
        }


        public static SortedList<string, string> GetAllExcel(string path, string extension)
        {
            SortedList<string, string> results = new SortedList<string, string>();

            try
            {
                foreach (string item in Directory.GetFiles(path))
                {
                    // The file name is taken as the last segment after splitting the full path on
                    // backslashes.
                    string[] str = item.Split('\\');
                    // Case-sensitive match on the end of the name; a name shorter than extension
                    // makes Substring throw, which stops the scan at the catch below.
                    if (str[str.Length - 1].Substring(str[str.Length - 1].Length - extension.Length, extension.Length) == extension)
                    {
                        // Key is the full file name; the value drops the last four characters
                        // whatever the extension's length, so "report.xls" maps to "report".
                        results.Add(str[str.Length - 1], str[str.Length - 1].Substring(0, (str[str.Length - 1].Length - 4)));
                    }
                }

                return results;
            }
            catch
            {
                return results;
            }

        }

    }
}
