using System;
using System.Data;
using System.IO;
using System.Xml;


namespace Common
{
    public class Data_Disposal
    {
        public Data_Disposal()
        {
        }

        /// <summary>
        /// 将对象转换成整形
        /// </summary>
        /// <returns></returns>
        public static int Get_Int(object temp)
        {
            // Null or unconvertible input gives 0, so a failed parse cannot be told apart from a
            // real zero.
            try
            {
                if (temp == null) return 0;
                return Convert.ToInt32(temp);
            }
            catch
            {
                return 0;
            }
        }

        public static decimal Get_Decimal(object temp)
        {
            try
            {
                if (temp == null) return 0;
                // An asterisk cell counts as zero instead of falling through to the catch.
                if (temp.ToString() == "*") return 0;
                return Convert.ToDecimal(temp);
            }
            catch
            {
                return 0;
            }
        }
        public static double Get_Double(object temp)
        {
            try
            {
                if (temp == null) return 0;
                return Convert.ToDouble(temp);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 金额重现
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string Get_Money(object temp)
        {
            try
            {
                if (temp == null) return "";
                double t = Convert.ToDouble(temp);
                // Thousands separators are added only from 1000 up. For example, 1234.5 gives
                // "1,234.50" and 999.5 gives "999.50". Negative values always take the plain
                // format, so -1234.5 gives "-1234.50".
                if (t >= 1000)
                {
                    return t.ToString("0,0.00");
                }
                else
                {
                    return t.ToString("0.00");
                }
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 取得时间的年月
        /// </summary>
        /// <param name="time_temp"></param>
        /// <returns></returns>
        public static string Get_DateYM(DateTime time_temp)
        {
            // The month is padded to two digits, so March 2014 gives "201403".
            string month = time_temp.Month.ToString();
            if (month.Length == 1)
            {
                month = "0" + month;
            }
            string ym = time_temp.Year + month;
            return ym;
        }

        public static string Get_DateYMD(DateTime time_temp)
        {
            // The day and month are padded, so 5 March 2014 gives "20140305".
            string day = time_temp.Day.ToString();
            if (day.Length == 1)
            {
                day = "0" + day;
            }
            string month = time_temp.Month.ToString();
            if (month.Length == 1)
            {
                month = "0" + month;
            }
            string ymd = time_temp.Year + month + day;
            return ymd;
        }

     

        public static string ADD_Month(string time_temp, int month_count)
        {
            // The input must be at least six characters in yyyyMM form. Only year and month are
            // used, and the day is fixed to 1. For example, ("201411", 3) gives "201502", and a
            // negative count goes backwards.
            string year = time_temp.Substring(0, 4);
            string month = time_temp.Substring(4, 2);
            DateTime date_temp = Convert.ToDateTime(year + "-" + month + "-01");
            date_temp = date_temp.AddMonths(month_count);
            string month_1 = date_temp.Month.ToString();
            if (month_1.Length == 1)
            {
                month_1 = "0" + month_1;
            }
            string time = date_temp.Year + month_1;
            return time;
        }
        /// <summary>
        /// 两个日期(yyyyMM 或 yyyy-MM-dd)相差的月数：end 减 start
        /// </summary>
        public static int MonthDiff(string end, string start)
        {
            string e = end.Replace("-", "");
            string s = start.Replace("-", "");
            return (Convert.ToInt32(e.Substring(0, 4)) - Convert.ToInt32(s.Substring(0, 4))) * 12
                + Convert.ToInt32(e.Substring(4, 2)) - Convert.ToInt32(s.Substring(4, 2));
        }

        /// <summary>
        /// 将对象转换成字符串，空值为空串
        /// </summary>
        public static string Get_String(object temp)
        {
            return temp == null ? "" : temp.ToString();
        }

        /// <summary>
        /// 年月(yyyyMM)转成该月一日的日期文本 yyyy-MM-dd
        /// </summary>
        public static string Get_SortDate(string time_temp)
        {
            return time_temp.Substring(0, 4) + "-" + time_temp.Substring(4, 2) + "-01";
        }

        public static string ADD_Year(string time_temp, int year_count)
        {
            // Only the year changes and the month is copied as it is, so ("201402", 1) gives
            // "201502".
            int year = Convert.ToInt32(time_temp.Substring(0, 4)) + year_count;
            string month = time_temp.Substring(4, 2);
            string time = year.ToString() + month;
            return time;
        }

        /// <summary>
        /// 创建数据行
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static DataRow createrow(DataTable tb, string[] col)
        {
            // NewRow does not add the row to the table, so the caller must still call Rows.Add.
            // col may not have more entries than tb has columns, and any extra columns stay
            // DBNull.
            DataRow row = tb.NewRow();
            int c_c = col.Length;
            for (int i = 0; i < c_c; i++)
            {
                row[i] = col[i];
            }
            return row;
        }

        /// <summary>
        /// 创建数据表
        /// </summary>
        /// <param name="mc"></param>
        /// <returns></returns>
        public static DataTable createtabel(string[] mc)
        {
            // Every column is created with the default string type.
            DataTable t = new DataTable();
            for (int i = 0; i < mc.Length; i++)
            {
                DataColumn c = new DataColumn(mc[i]);
                t.Columns.Add(c);
            }
            return t;
        }

        /// <summary>
        /// Function：将DataTable序列化为byte[]
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static byte[] DataTableToByte(DataTable dt)
        {
            try
            {
                // Naming a copy leaves the caller's table untouched. DataTable.WriteXml throws
                // when the table has no name.
                DataTable copy = dt.Copy();
                if (string.IsNullOrEmpty(copy.TableName))
                {
                    copy.TableName = "Table1";
                }
                Stream stream = new MemoryStream();
                // Writing the schema lets ByteToDataTable rebuild the columns and their types.
                copy.WriteXml(stream, XmlWriteMode.WriteSchema);
                byte[] bytes = new byte[stream.Length];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(bytes, 0, bytes.Length);
                stream.Close();
                return bytes;
            }
            catch (Exception)
            {
                // Any failure gives null, so callers must check for null before use.
                return null;
            }
        }

        /// <summary>
        /// Function: 将Byte[] 反序列化为DataTable
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        public static DataTable ByteToDataTable(Byte[] buff)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited and no resolver, a buffer that contains a DTD fails to load
                // and null is returned.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                Stream stream = new MemoryStream(buff);
                DataTable data = new DataTable();
                data.ReadXml(XmlReader.Create(stream, settings));
                stream.Close();
                return data;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
