using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// 检测报告（HTML）的生成
    /// </summary>
    public class PrintHtml
    {
        /// <summary>
        /// “无值”的指标在取数时记为 -999999
        /// </summary>
        private const string NO_VALUE = "-999999";

        /// <summary>
        /// 报告的文件头和标题部分（含 &lt;html&gt;、&lt;head&gt; 和 &lt;body&gt; 开始标记，结束标记由调用者补上）
        /// </summary>
        /// <param name="famc">方案名称</param>
        /// <param name="kssj">检测开始所属期</param>
        /// <param name="jssj">检测结束所属期</param>
        /// <param name="zjsj">自检时间</param>
        /// <param name="nsrmc">纳税人名称</param>
        public string CreatHtml_head_new(string famc, string kssj, string jssj, string zjsj, string nsrmc)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html>");
            sb.AppendLine(" <head>");
            sb.AppendLine("  <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            sb.AppendLine("  <title>方案检测报告 - " + Encode(famc) + "</title>");
            sb.AppendLine("  <style type=\"text/css\">");
            sb.AppendLine("   body { font-family: 宋体, SimSun, sans-serif; font-size: 14px; margin: 20px; }");
            sb.AppendLine("   h1 { font-size: 22px; text-align: center; color: #388194; }");
            sb.AppendLine("   h2 { font-size: 16px; color: #388194; margin-top: 18px; }");
            sb.AppendLine("   table { border-collapse: collapse; width: 100%; }");
            sb.AppendLine("   td, th { border: 1px solid #999999; padding: 4px 8px; text-align: left; }");
            sb.AppendLine("   th { background-color: #dfedfe; }");
            sb.AppendLine("   td.title { width: 20%; background-color: #f2f2f2; }");
            sb.AppendLine("   .yc { color: #ff0000; font-weight: bold; }");
            sb.AppendLine("  </style>");
            sb.AppendLine(" </head>");
            sb.AppendLine(" <body>");
            sb.AppendLine("  <h1>方案检测报告</h1>");
            sb.AppendLine("  <table>");
            sb.AppendLine(Row("纳税人名称", Encode(nsrmc)));
            sb.AppendLine(Row("检测方案", Encode(famc)));
            sb.AppendLine(Row("检测期间", Encode(kssj) + " 至 " + Encode(jssj)));
            sb.AppendLine(Row("自检时间", Encode(zjsj)));
            sb.AppendLine("  </table>");
            return sb.ToString();
        }

        /// <summary>
        /// 报告正文：检测结果、异常公式、相关指标实际检测值和方案描述
        /// </summary>
        /// <param name="famc">方案名称</param>
        /// <param name="xsjg">检测结果（正常/异常）</param>
        /// <param name="fams">方案描述</param>
        /// <param name="zjsj">自检时间</param>
        /// <param name="qzrq">所属日期</param>
        /// <param name="sjz">相关指标实际检测值</param>
        /// <param name="fanr">异常公式</param>
        /// <param name="bzmrz">标准默认值（或行业平均值）</param>
        /// <param name="dt">指标项名称 → 检测值</param>
        public string Creat_html_body_new(string famc, string xsjg, string fams, string zjsj, string qzrq, string sjz,
            string fanr, string bzmrz, SortedList<string, string> dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("  <h2>检测结果</h2>");
            sb.AppendLine("  <table>");
            sb.AppendLine(Row("方案名称", Encode(famc)));
            string jg = Encode(xsjg);
            if (xsjg == "异常")
            {
                jg = "<span class=\"yc\">" + jg + "</span>";
            }
            sb.AppendLine(Row("检测结果", jg));
            sb.AppendLine(Row("所属日期", Encode(qzrq)));
            sb.AppendLine(Row("自检时间", Encode(zjsj)));
            sb.AppendLine("  </table>");

            sb.AppendLine("  <h2>异常公式</h2>");
            sb.AppendLine("  <table>");
            sb.AppendLine(Row("异常公式", Encode(fanr)));
            // As on the detail window: the reference value is shown only when the formula names it.
            string text = fanr ?? "";
            if (text.IndexOf("标准默认值") > 0)
            {
                sb.AppendLine(Row("标准默认值", Encode(bzmrz)));
            }
            else if (text.IndexOf("行业平均值") > 0)
            {
                sb.AppendLine(Row("行业平均值", Encode(bzmrz)));
            }
            sb.AppendLine("  </table>");
            sb.AppendLine("  <p>提示：此方案符合上述异常判断公式将列为异常</p>");

            sb.AppendLine("  <h2>相关指标实际检测值</h2>");
            if (!string.IsNullOrEmpty(sjz))
            {
                sb.AppendLine("  <p>" + Encode(sjz) + "</p>");
            }
            if (dt != null && dt.Count > 0)
            {
                sb.AppendLine("  <table>");
                sb.AppendLine("   <tr><th>序号</th><th>指标项</th><th>检测值</th></tr>");
                int xh = 1;
                foreach (KeyValuePair<string, string> item in dt)
                {
                    string value = item.Value == NO_VALUE ? "无数据" : Encode(item.Value);
                    sb.AppendLine("   <tr><td>" + xh + "</td><td>" + Encode(item.Key) + "</td><td>" + value + "</td></tr>");
                    xh++;
                }
                sb.AppendLine("  </table>");
            }

            sb.AppendLine("  <h2>方案描述</h2>");
            sb.AppendLine("  <p>" + Encode(fams) + "</p>");
            return sb.ToString();
        }

        /// <summary>
        /// 把报告写入文件（目录不存在时先建目录），供查看和打印
        /// </summary>
        /// <param name="path">报告文件的完整路径</param>
        /// <param name="html">报告内容</param>
        public void OpenPrintHtml_Sum(string path, string html)
        {
            // Callers join the folder with "\\"; on systems with another separator it is turned
            // into that one, so the folder is really created.
            string file = path.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(file, html, new UTF8Encoding(true));
        }

        private static string Row(string title, string content)
        {
            return "   <tr><td class=\"title\">" + title + "</td><td>" + content + "</td></tr>";
        }

        /// <summary>
        /// HTML 转义，保留换行
        /// </summary>
        private static string Encode(string text)
        {
            StringBuilder sb = new StringBuilder((text ?? "").Replace("\r\n", "\n"));
            sb.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("\n", "<br />");
            return sb.ToString();
        }
    }
}
