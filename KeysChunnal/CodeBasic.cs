/*
 * Decodes three configured strings into key-to-value tables. Each `CodeBasic` getter re-reads its
 * `Kenum` string and splits it into single-digit integer keys with encoded text values, refilling
 * one static `SortedList`. Each `CodeParse` getter passes that list through `StringParse`, which
 * decodes every value as binary (`KCode`), octal (`Ksign`) or hex (`KString`) into a new list. The
 * `Kenum` strings must be set before any getter is read.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;

namespace KeysChunnal
{
    public class CodeBasic
    {
        #region 全局

        /// <summary>
        /// 声明键
        /// </summary>
        private  static SortedList<int, string> s_1 = new SortedList<int, string>();
        /// <summary>
        /// `s_1`, `s_2` and `s_3` are shared static instances: each getter clears and refills one
        /// of them in place, so a list handed out earlier changes on the next read.
        /// </summary>
        private static SortedList<int, string> s_2 = new SortedList<int, string>();
        private static SortedList<int, string> s_3 = new SortedList<int, string>();
        #endregion 

        #region 加载键值
        /// <summary>
        /// Reads K1 as repeated [key digit][length digit][value] groups: "23101" gives key 2,
        /// length 3, value "101", and the next group starts at index 5. Keys and lengths are
        /// limited to 0–9.
        /// </summary>
        private static void JXKCode()
        {
            try
            {

                int i = 0, key = 0; string valuestr=string.Empty;
                // A null K1 throws here, and the catch leaves `s_1` as it was; an empty K1 also
                // leaves it untouched.
                if (Kenum.K1.ToString().Length > 0)
                {
                    i = 0;
                    key = 0;
                    valuestr = "";
                    s_1.Clear();
                    while (i < Kenum.K1.ToString().Length)
                    {
                        key = int.Parse(Kenum.K1[i].ToString());
                        i++;
                        valuestr = Kenum.K1.ToString().Substring(i + 1, int.Parse(Kenum.K1[i].ToString()));
                        i = i + int.Parse(Kenum.K1[i].ToString()) + 1;
                        // A repeated key makes `Add` throw, and the catch keeps only the entries
                        // added before it.
                        s_1.Add(key, valuestr);
                    }
                }
            }
            catch (Exception ex)
            {
                
            }

        }

        /// <summary>
        /// Splits K2 on 'A'; each piece is a key digit followed by its value, so "3141A5102" gives
        /// {3:"141", 5:"102"}.
        /// </summary>
        private static void JXKsign()
        {
            try
            {
                string[] sli = Kenum.K2.ToString().Split('A');
                s_2.Clear();
                for (int i = 0; i < sli.Length; i++)
                {
                    // Empty pieces come from a leading, trailing or doubled 'A' and are skipped.
                    if (sli[i].Length <= 0) continue;
                    int key = int.Parse(sli[i].Substring(0, 1));
                    string valstr = sli[i].Substring(1);
                    s_2.Add(key, valstr);
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// 加载字符串键值
        /// </summary>
        /// <returns></returns>
        private static void JXKString()
        {
            try
            {

                // K3 uses the same [key][length][value] layout as K1.
                int i = 0, key = 0; string valuestr = string.Empty;
                if (Kenum.K3.ToString().Length > 0)
                {
                    i = 0;
                    key = 0;
                    valuestr = "";
                    s_3.Clear();
                    while (i < Kenum.K3.ToString().Length)
                    {
                        key = int.Parse(Kenum.K3[i].ToString());
                        i++;
                        valuestr = Kenum.K3.ToString().Substring(i + 1, int.Parse(Kenum.K3[i].ToString()));
                        i = i + int.Parse(Kenum.K3[i].ToString()) + 1;
                        s_3.Add(key, valuestr);
                    }
                }
            }
            catch(Exception ex)
            {
            }
        }
        #endregion

        #region 应用
        public static SortedList<int, string> KCode
        {
            get
            {
                 // The string is re-parsed on every read, so changes to `Kenum` show up
                 // immediately.
                 JXKCode();
                 return s_1;
            }
           
        }

        public static SortedList<int, string> Ksign
        {
            get
            {
                JXKsign();
                return s_2;
            }
           
        }

        public static SortedList<int, string> KString
        {
            get
            {
                JXKString();
                return s_3;
            }
        }
        #endregion
    }

    public enum KStyle : int
    {
        KCode = 0 ,Ksign =1,KString =2
    }

    public class CodeParse
    {
        /// <summary>
        /// Builds a new list with the same keys in ascending order, decoding each value according
        /// to `type`. If any value fails to decode, the whole result is returned empty rather than
        /// partial.
        /// </summary>
        private static SortedList<int, string> StringParse(SortedList<int, string> stemp, KStyle type)
        {
            SortedList<int, string> result = new SortedList<int, string>();
            try
            {
                for (int i = 0; i < stemp.Count; i++)
                {
                    int key = stemp.Keys[i];

                    switch (type)
                    {
                        case KStyle.KCode:
                            result.Add(key, ParseCode(stemp[key]));
                            break;
                        case KStyle.KString:
                            result.Add(key, ParseString(stemp[key]));
                            break;
                        case KStyle.Ksign:
                            result.Add(key, Parsesign(stemp[key]));
                            break;
                        default:
                            break;
                    }
                }
                return result;
            }
            catch
            {
                result.Clear();
                return result;
            }
        }


        #region 解密工具
        //01101010010
        private static string ParseCode(string stemp)
        {
            // Reads the value as base 2: "1010" becomes "10".
            return  Convert.ToInt32(stemp, 2).ToString();
        }

        private static string Parsesign(string stemp)
        {
            // Reads the value as base 8 and maps the byte to one ASCII character: "101" is 65,
            // giving "A". Values above 255 fail `Convert.ToByte`, which empties the list in
            // `StringParse`.
            Byte[] sresult = new byte[] { Convert.ToByte( Convert.ToInt32(stemp, 8))};
            char[] cresult = new ASCIIEncoding().GetChars(sresult);
            return cresult[0].ToString();
         
        }

        private static string ParseString(string stemp)
        { 
            ASCIIEncoding ae = new ASCIIEncoding();
            int length = stemp.Length;
            List<byte> s = new List<byte>();
            int i = 0;
            while (i < length)
            {
                // `i+=1` inside the index reads the second digit of a hex pair, and the `i++`
                // below moves to the next pair: "4142" gives bytes 65 and 66, then "AB".
                s.Add(Convert.ToByte( Convert.ToInt32(stemp[i].ToString()+stemp[i+=1].ToString(), 16)));
                i++;
            }
            char[] c= ae.GetChars(s.ToArray());
            string ssss = "";
            for (int j = 0; j < c.Length; j++)
            {
                ssss += c[j].ToString();
            }

            return ssss;
        }

        #endregion

        #region 应用

        /// <summary>
        /// Each read builds a fresh decoded list from a freshly re-parsed `CodeBasic.KCode`.
        /// </summary>
        public static SortedList<int, string> KListCode
        {
            get
            {
                return StringParse(CodeBasic.KCode,KStyle.KCode);
            }
        }

        public static SortedList<int, string> KListsign
        {
            get
            {
                return StringParse(CodeBasic.Ksign, KStyle.Ksign);
            }
        }

        public static SortedList<int, string> KListString
        {
            get
            {
                return StringParse(CodeBasic.KString, KStyle.KString);
            }
        }
        #endregion 
    }
}
