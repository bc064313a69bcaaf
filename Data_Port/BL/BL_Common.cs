/*
 * Finds data files by name pattern, and builds progress-bar updates and untyped DataTables. The
 * first GetFiles has SelectFiles walk a directory tree depth-first, collecting files whose names
 * hold a prefix at a fixed offset, and then keeps the newest of them. The second GetFiles scans
 * one folder, reads a period and a sequence from each matching name, and appends the files in a
 * period range to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace Data_Port.BL
{
   public class BL_Common
    {
       /// <summary>
       /// Returns the newest match, or an empty string when nothing matches. SDate holds the
       /// running maximum, and after it is updated it equals FDate only when this file is the
       /// newest so far, so ties go to the later file. Example: file a written in 2020 and then
       /// file b written in 2019 leaves a. Files last written before 1999-01-01 are never chosen.
       /// </summary>
       public static string GetFiles(string path, string temp_filename, int substrIndex)
       {
           string filename = "";
           DateTime SDate = Convert.ToDateTime("1999-01-01");
           List<string> lisFiles = new List<string>();
           SelectFiles(path, temp_filename, substrIndex, lisFiles);
           foreach (string s in lisFiles)
           {
               DateTime FDate = System.IO.File.GetLastWriteTime(s);
               SDate = (SDate > FDate) ? SDate : FDate;
               filename = (SDate > FDate) ? filename : s;
           }
           return filename;
       }

       /// <summary>
       /// 获取文件
       /// </summary>
       public static List<FileRecord> GetFiles(string path, string temp_filename, string ksrq, string jsrq, string sz,string mc,List<FileRecord> lst_file,out int f_count)
       {
           
           string[] lisFiles = Directory.GetFiles(path);
           f_count = 0;
           int l_temp_filename = temp_filename.Length;
           foreach (var f in lisFiles)
           {
               string filename = Path.GetFileName(f);
               // A name needs 15 characters after the prefix: 6 for the period, 3 skipped and 6
               // for the sequence. With prefix ABC, the name ABC202301xxx123456 gives period
               // 202301 and sequence 123456. A period that is not numeric makes Convert.ToInt32
               // throw.
               if (filename.Length >= l_temp_filename + 15)
               {
                   string name = filename.Substring(0, l_temp_filename);
                   
                  
                   if (name == temp_filename)
                   {
                       int ssq_file = Convert.ToInt32(filename.Substring(l_temp_filename, 6));
                       string nsr_name = filename.Substring(l_temp_filename + 9,6);
                       // Both bounds are inclusive. f_count counts only the files added by this
                       // call, while the returned list also keeps any entries it already had.
                       if (ssq_file >= Convert.ToInt32(ksrq) && ssq_file <= Convert.ToInt32(jsrq))
                       {
                           FileRecord y = new FileRecord();
                           y.Sequence = nsr_name;
                           y.Size = sz;
                           y.Mark = mc;
                           y.filename = path + "\\" + filename;
                           lst_file.Add(y);
                           f_count = f_count + 1;
                       }
                   }
               }
           }               

           return lst_file;
       }

       private static void SelectFiles(string path, string temp_filename, int substrIndex, List<string> lisFiles)
       {
           string[] files = Directory.GetFiles(path);
           foreach (string f in files)
           {
               string filename = Path.GetFileName(f);
               // The name must be strictly longer than the prefix plus the offset, so the
               // Substring below always fits.
               if (filename.Length > (temp_filename.Length + substrIndex))
               {
                   string name = filename.Substring(substrIndex, temp_filename.Length);
                   if (name == temp_filename)
                   {
                       lisFiles.Add(f);
                   }
               }
           }

           string[] childDirs = Directory.GetDirectories(path);
           foreach (string CD in childDirs)
           {
               SelectFiles(CD, temp_filename, substrIndex, lisFiles);
           }
       }



       /// <summary>
       /// 主界面进度条设置
       /// </summary>
       public void formBtnSet(ProgressBarX objPro, int pvalue, Form mainFrom, string type)
       {
           // When called off the UI thread, it re-enters itself through mainFrom.Invoke, which
           // waits until the update has run. type must be exactly Maximum or value; any other
           // value is ignored.
           if (objPro.InvokeRequired)
           {
               SetBtnCallback d = new SetBtnCallback(formBtnSet);
               mainFrom.Invoke(d, new object[] { objPro, pvalue, mainFrom, type });
           }
           else
           {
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

       public static DataRow createrow(DataTable tb, string[] col)
       {
           // NewRow only shapes the row to the table's columns and does not add it, so the caller
           // must add it. Values fill the columns by position, and more values than columns
           // throws.
           DataRow dr = tb.NewRow();
           int len = col.Length;
           for (int i = 0; i < len; i++)
           {
               dr[i] = col[i];
           }
           return dr;
       }


       public static DataTable createtabel(string[]  mc)
       {
           DataTable dt = new DataTable();
           for (int i = 0; i < mc.Length; i++)
           {
               // Columns created with only a name hold strings, and adding a repeated name throws.
               DataColumn dc = new DataColumn(mc[i]);
               dt.Columns.Add(dc);
           }          
           return dt;
       }


    }
}
