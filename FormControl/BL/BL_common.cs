/*
 * Helper for a WinForms client. It builds DataTables from string arrays and sends requests through
 * the UDP_Channel client and TCP server, reading each reply from the shared lists or fields those
 * classes expose once the call returns or a fixed wait ends. It also resolves a scheme id (faid)
 * into indicator ids, then field ids, by scanning pipe-separated code strings for "Z" and "D"
 * entries. From those ids it either runs each field's stored SQL for a taxpayer and period, or
 * loads stored indicator and field rows for that taxpayer and period through the SQLDAL data
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace FormControl.BL
{
    public class BL_common
    {

        /// <summary>
        /// Fills a new row by position, so col[i] goes into column i and col must not have more
        /// entries than tb has columns. The row is returned without being added to tb.Rows.
        /// Example: columns {a,b} and col {"1","2"} give a=1, b=2.
        /// </summary>
        public static DataRow createrow(DataTable tb, string[] col)
        {
            DataRow row;
            row = tb.NewRow();
            int colcont = col.Length;
            for (int i = 0; i < colcont; i++)
            {
                row[i] = col[i];

            }
            return row;
        }

        /// <summary>
        /// Adds one column per name in mc, in order, each with the default string type. A repeated
        /// name makes Columns.Add throw DuplicateNameException.
        /// </summary>
        public static DataTable createtabel(string[] mc)
        {
            DataTable tb = new DataTable();
            for (int i = 0; i < mc.Length; i++)
            {
                DataColumn col = new DataColumn(mc[i]);
                tb.Columns.Add(col);
            }
            return tb;
        }

        /// <summary>
        /// 获取服务器列表
        /// </summary>
        /// <returns></returns>
        public List<string> get_ip()
        {
            // Clears the shared list first so that, after GetIP, it holds only this call's
            // entries. The returned list is that same shared instance.
            UDP_Channel.udp_client.lst_ip.Clear();

            obj_cnt.GetIP();

            List<string> lst_ip = UDP_Channel.udp_client.lst_ip;

            return lst_ip;
        }

        /// <summary>
        /// 获取表
        /// </summary>
        /// <returns></returns>
        public DataTable GetTable(string sql)
        {
            // After a fixed 2000 ms wait, whatever TCPServer.receDatetable then holds is returned,
            // whether or not the reply has arrived.
            UDP_Channel.TCPServer.SendSql(sql);

            //暂停2秒等待数据包的返回
            Delay(2000);

            DataTable dt = UDP_Channel.TCPServer.receDatetable;

            return dt;
        }

        private void Delay(int intDelayTime)
        {
            // Busy-waits on TickCount while Application.DoEvents keeps processing window messages.
            // The subtraction stays correct across the counter's wraparound.
            int lngStartTime = System.Environment.TickCount;
            while (System.Environment.TickCount - lngStartTime < intDelayTime)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int get_sqlrows(string sql)
        {
            try
            {
                // The count is read as the first string in the shared list after Get_Sql. Any
                // exception, such as an empty list or non-numeric text, returns 0, so 0 also
                // covers failure.
                UDP_Channel.udp_client.lst_ip.Clear();

                obj_cnt.Get_Sql(Common.UserInfo.IP, Encoding.UTF8.GetBytes(sql));

                List<string> lst_ip = UDP_Channel.udp_client.lst_ip;

                int rows = int.Parse(lst_ip[0]);

                return rows;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据faid获取字段
        /// </summary>
        /// <param name="faid"></param>
        /// <returns></returns>
       public SortedList<string,string> GetZdByFaid(int faid,string nsrsbm,string ssqs,string ssqz)
        {
            // Stage one: the scheme's fanrdm is split on '|' and entries starting with "Z" give
            // indicator ids. For each indicator, jsgsdm entries starting with "D" give field ids.
            // Each field's zdsql is then run with @nsrsbm, @ksrq and @jsrq replaced by the
            // quote-escaped taxpayer code, period start and period end.
            DataTable dtfa = obj_DB_Common.GetFaxx(" and faid =" + faid);
            SortedList<string,string> list = new SortedList<string,string>();
            if (dtfa.Rows.Count > 0)
            {
                string fanrdm = Common.UserInfo.G_T(dtfa.Rows[0]["fanrdm"].ToString());
                string[] ngz = fanrdm.Split('|');
                string zbid = "";
                // Example: "Z12|D3|Z7" builds ",12,7", which becomes "12,7" after the leading
                // comma is cut. A bare "Z" is skipped by the length check.
                foreach (string zbidv in ngz)
                {
                    if (zbidv.Length > 1 && zbidv.Substring(0, 1) == "Z")
                    {
                        //获取方案对应指标中的指标项
                        zbid = zbid + "," + zbidv.Substring(1);
                    }
                }

                if (zbid.Length > 1) zbid = zbid.Substring(1);
                //获取指标对应字段名称
                DataTable dtzb = obj_DB_Common.GetZbxx(" and zbid in  (" + zbid + " )");
                for (int i = 0; i < dtzb.Rows.Count; i++)
                {
                    string jsgsv = Common.UserInfo.G_T(dtzb.Rows[i]["jsgsdm"].ToString());
                    string[] jsgs = jsgsv.Split('|');
                    string zdid = "";
                    foreach (string j in jsgs)
                    {
                        if (j.Length > 1 && j.Substring(0, 1) == "D")
                        {
                            zdid = zdid + "," + j.Substring(1);
                        }
                    }
                    if (zdid.Length > 1) zdid = zdid.Substring(1);

                    DataTable dtzd = obj_DB_Common.GetZdxx(" and zdid in (" + zdid + ")");
                    for (int j = 0; j < dtzd.Rows.Count; j++)
                    {
                        string zdsql = Common.UserInfo.G_T(dtzd.Rows[j]["zdsql"].ToString()).Replace("@nsrsbm", EscapeSql(nsrsbm)).Replace("@ksrq", EscapeSql(ssqs)).Replace("@jsrq", EscapeSql(ssqz));
                        DataTable zdtb = SQLDAL.SqlHelper.Query(zdsql).Tables[0];
                        string zb = "";
                        // An empty first cell is stored as "-999999", while a query with no rows
                        // stores "".
                        if (zdtb.Rows.Count > 0) zb = (zdtb.Rows[0][0].ToString() == "" ? "-999999" : zdtb.Rows[0][0].ToString());
                        // Keys are field names (zdmc). Only the first value for a repeated name is
                        // kept, from whichever indicator reaches it first.
                        if(!list.ContainsKey(Common.UserInfo.G_T(dtzd.Rows[j]["zdmc"].ToString())))
                        list.Add(Common.UserInfo.G_T(dtzd.Rows[j]["zdmc"].ToString()), zb);
                    }

                }
            }
            return list;
        }
       /// <summary>
       /// 根据fa ID获取指标数据
       /// </summary>
       /// <param name="faid"></param>
       /// <param name="nsrsbm"></param>
       /// <param name="ssqs"></param>
       /// <param name="ssqz"></param>
       /// <returns></returns>
       public DataTable Getzb(int faid, string nsrsbm,string ssqs,string ssqz)
       {
           // Uses the same "Z" parsing as GetZdByFaid, then filters the stored indicator rows by
           // those ids, taxpayer code, and period end and start. Returns null when faid matches no
           // scheme.
           DataTable dtfa = obj_DB_Common.GetFaxx(" and faid =" + faid);
           if (dtfa.Rows.Count > 0)
           {
               string fanrdm = Common.UserInfo.G_T(dtfa.Rows[0]["fanrdm"].ToString());
               string[] ngz = fanrdm.Split('|');
               string zbid = "";
               foreach (string zbidv in ngz)
               {
                   if (zbidv.Length > 1 && zbidv.StartsWith("Z"))
                   {
                       //获取方案对应指标中的指标项
                       zbid = zbid +","+ zbidv.Substring(1);
                   }
               }
               if (zbid.Length > 1) zbid = zbid.Substring(1);

               DataTable dtzbxs = obj_zbcx.Get_zbxs(" and zbid in (" + zbid + ") and ssrq_z='" + EscapeSql(ssqz) + "' and ssrq_s='" + EscapeSql(ssqs) + "' and nsrsbm='" + EscapeSql(nsrsbm) + "'");
               return dtzbxs;
           }
           else
           {
               return null;
           }
       }
       /// <summary>
       /// 根据指标数据集获得正数据
       /// </summary>
       /// <param name="dtzbxs"></param>
       /// <param name="nsrsbm"></param>
       /// <param name="ssqs"></param>
       /// <param name="ssqz"></param>
       /// <returns></returns>
       public DataTable Getzd(DataTable dtzbxs, string nsrsbm,string ssqs,string ssqz)
       {
           // Expects rows such as those from Getzb, with a ZBID column. Returns null when there
           // are none.
           if (dtzbxs.Rows.Count > 0)
           {
               string zbid = "";
               for (int i = 0; i < dtzbxs.Rows.Count; i++)
               {
                   string zbxsv = dtzbxs.Rows[i]["ZBID"].ToString();
                   // Every id is prefixed with a comma, so the check below always cuts exactly one
                   // leading comma when rows exist.
                   zbid = zbid + "," + zbxsv ;
               }
               if (zbid.Length > 0)
               {
                   zbid = zbid.Substring(1);
               }
               string zdid = "";
               //获取指标对应字段id
               DataTable dtzb = obj_DB_Common.GetZbxx(" and zbid in  (" + zbid + " )");
               for (int i = 0; i < dtzb.Rows.Count; i++)
               {
                   string jsgsv = Common.UserInfo.G_T(dtzb.Rows[i]["jsgsdm"].ToString());
                   string[] jsgs = jsgsv.Split('|');

                   // Unlike GetZdByFaid, the "D" ids from all indicators go into one list, so a
                   // single query fetches every field row.
                   foreach (string j in jsgs)
                   {
                       if (j.Length > 1 && j.Substring(0, 1) == "D")
                       {
                           zdid = zdid + "," + j.Substring(1);
                       }
                   }
               }
               if (zdid.Length > 1) zdid = zdid.Substring(1);
                //获取该指标值所有的字段数据 
               DataTable dtzd = obj_DB_Common.GetJCJGZD(" and zdid in (" + zdid + ") and nsrsbm='" + EscapeSql(nsrsbm) + "' and ssqs='" + EscapeSql(ssqs) + "' and ssqz='" + EscapeSql(ssqz) + "'");
               return dtzd;
           }
           else
           {
               return null;
           }

       }

        /// <summary>
        /// 根据faid 获取指标数据
        /// </summary>
        /// <param name="faid"></param>
        /// <returns></returns>
        public DataTable GetZbByFaid(int faid, string nsrsbm, string ssqs, string ssqz)
        {
            DataTable dtFPAZB = null;
            return dtFPAZB;
        }
        /// <summary>
        /// 信息查询时获取企业信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果集</returns>
        public DataTable GetCompany(string condition)
        {
            DataTable dt = new DataTable();
           
            // The empty table created above is replaced by the query result.
            dt = obj_DB_Common.GetCompany(condition);
            return dt;
        }
        public DataTable GetNsrmcbyNsrsbm(string nsrsbm)
		{
			return	obj_DB_Common.GetNsrmcbyNsrsbm(nsrsbm);
		}

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. Null passes through
        /// as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each BL_common instance creates its own client and data-access objects. The UDP methods
        /// use obj_cnt, scheme, indicator and field lookups use obj_DB_Common, and indicator values
        /// use obj_zbcx.
        /// </summary>
        private UDP_Channel.udp_client obj_cnt = new UDP_Channel.udp_client();
        private SQLDAL.DB_Common obj_DB_Common = new SQLDAL.DB_Common();
        private SQLDAL.CYRORIA.DB_ZBCX obj_zbcx = new SQLDAL.CYRORIA.DB_ZBCX();
    }
}
