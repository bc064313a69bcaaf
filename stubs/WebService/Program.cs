// Stand-in for the maker's web service (taxglservice.asmx), which the program calls through its
// proxy ALROLIO_Forms.com.zalvarex.www.ZalvarexService. It answers the SOAP 1.1 document/literal
// calls on this machine from a data file that it keeps (XML, editable by hand):
//   CheckBBS(maxid)                 the number of bulletins whose id is greater than maxid
//   GetBBS()                        every bulletin, as a DataTable
//   RegistService(nsrsbm, nsrmc)    registers the enterprise once as a member, returns its id
//                                   (the same id when asked again; 0 without nsrsbm)
//   SaveUpdate(nsrsbm, nsrmc, banben)  records an update report, returns its number
//   CheckReg(nsrsbm, code)          records the attempt; no registration code is ever valid here,
//                                   so it always answers false
// Usage: mono WebService.exe [port] [data file]
//   port       default 9872; the service is http://127.0.0.1:<port>/taxglservice.asmx
//   data file  default ZalvarexData.xml beside the exe; when missing it is made from that file
// The data file is read again on every call, so bulletins edited in it are served at once.
// It runs until the process is ended (kill <pid>).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace WebService
{
    class Program
    {
        private const string NS = "http://www.zalvarex.example/";
        private const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SEED = "ZalvarexData.xml";

        private static string dataFile;

        static int Main(string[] args)
        {
            int port = 9872;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("用法：WebService.exe [端口] [数据文件]");
                return 1;
            }
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            string seed = Path.Combine(exeDir, SEED);
            dataFile = Path.GetFullPath(args.Length > 1 ? args[1] : seed);
            if (!File.Exists(dataFile))
            {
                if (!File.Exists(seed))
                {
                    Console.Error.WriteLine("找不到数据文件：" + dataFile);
                    return 1;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
                File.Copy(seed, dataFile);
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("http://127.0.0.1:" + port + "/taxglservice.asmx  " + dataFile);
            // One call at a time: each reads the data file and writes it back before the next.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// Reads the SOAP request, runs the method named by the body's element, writes the reply.
        /// </summary>
        private static void Answer(HttpListenerContext context)
        {
            XmlElement call;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager nm = new XmlNamespaceManager(request.NameTable);
                nm.AddNamespace("soap", SOAP);
                XmlNode body = request.SelectSingleNode("/soap:Envelope/soap:Body", nm);
                call = body == null ? null : FirstElement(body);
            }
            catch (XmlException ex)
            {
                Fault(context, "soap:Client", "请求不是 SOAP 消息：" + ex.Message);
                return;
            }
            if (call == null)
            {
                Fault(context, "soap:Client", "请求中没有调用的方法");
                return;
            }

            string result;
            try
            {
                XmlDocument data = new XmlDocument();
                data.Load(dataFile);
                switch (call.LocalName)
                {
                    case "CheckBBS":
                        result = CheckBBS(data, int.Parse(Arg(call, "maxid"), CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                        break;
                    case "GetBBS":
                        result = Serialize(GetBBS(data));
                        break;
                    case "RegistService":
                        result = RegistService(data, Arg(call, "nsrsbm"), Arg(call, "nsrmc")).ToString(CultureInfo.InvariantCulture);
                        break;
                    case "SaveUpdate":
                        result = SaveUpdate(data, Arg(call, "nsrsbm"), Arg(call, "nsrmc"), Arg(call, "banben")).ToString(CultureInfo.InvariantCulture);
                        break;
                    case "CheckReg":
                        result = CheckReg(data, Arg(call, "nsrsbm"), Arg(call, "code")) ? "true" : "false";
                        break;
                    default:
                        Fault(context, "soap:Client", "服务没有方法 " + call.LocalName);
                        return;
                }
            }
            catch (Exception ex)
            {
                Fault(context, "soap:Server", ex.Message);
                return;
            }
            // The DataTable comes as its whole result element; numbers and booleans as text.
            if (call.LocalName != "GetBBS")
            {
                result = "<" + call.LocalName + "Result>" + result + "</" + call.LocalName + "Result>";
            }
            Reply(context, 200, "<" + call.LocalName + "Response xmlns=\"" + NS + "\">" + result + "</" + call.LocalName + "Response>");
        }

        #region 方法

        private static int CheckBBS(XmlDocument data, int maxid)
        {
            int count = 0;
            foreach (XmlElement bbs in data.SelectNodes("/ZalvarexData/bulletins/bulletin"))
            {
                if (int.Parse(bbs.GetAttribute("id"), CultureInfo.InvariantCulture) > maxid)
                {
                    count++;
                }
            }
            return count;
        }

        private static DataTable GetBBS(XmlDocument data)
        {
            DataTable dt = new DataTable("T_BBS_MAIN");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("content", typeof(string));
            dt.Columns.Add("userid", typeof(int));
            dt.Columns.Add("createDate", typeof(DateTime));
            dt.Columns.Add("replyCount", typeof(int));
            dt.Columns.Add("clickCount", typeof(int));
            dt.Columns.Add("type", typeof(int));
            dt.Columns.Add("zf", typeof(int));
            dt.Columns.Add("remark", typeof(string));
            dt.Columns.Add("latestReplyDate", typeof(DateTime));
            foreach (XmlElement bbs in data.SelectNodes("/ZalvarexData/bulletins/bulletin"))
            {
                DataRow row = dt.NewRow();
                row["id"] = Int(bbs, "id");
                row["title"] = bbs.GetAttribute("title");
                row["content"] = bbs.InnerText.Trim();
                row["userid"] = Int(bbs, "userid");
                row["createDate"] = Date(bbs, "createDate");
                row["replyCount"] = Int(bbs, "replyCount");
                row["clickCount"] = Int(bbs, "clickCount");
                row["type"] = Int(bbs, "type");
                row["zf"] = Int(bbs, "zf");
                row["remark"] = bbs.GetAttribute("remark");
                row["latestReplyDate"] = bbs.HasAttribute("latestReplyDate") ? (object)Date(bbs, "latestReplyDate") : DBNull.Value;
                dt.Rows.Add(row);
            }
            dt.AcceptChanges();
            return dt;
        }

        private static int RegistService(XmlDocument data, string nsrsbm, string nsrmc)
        {
            if (nsrsbm.Trim() == "")
            {
                return 0;
            }
            XmlElement members = Section(data, "members");
            int maxid = 0;
            foreach (XmlElement member in members.SelectNodes("member"))
            {
                if (member.GetAttribute("nsrsbm") == nsrsbm.Trim())
                {
                    return Int(member, "id");
                }
                maxid = Math.Max(maxid, Int(member, "id"));
            }
            XmlElement added = data.CreateElement("member");
            added.SetAttribute("id", (maxid + 1).ToString(CultureInfo.InvariantCulture));
            added.SetAttribute("nsrsbm", nsrsbm.Trim());
            added.SetAttribute("nsrmc", nsrmc.Trim());
            added.SetAttribute("date", Now());
            members.AppendChild(added);
            data.Save(dataFile);
            return maxid + 1;
        }

        private static int SaveUpdate(XmlDocument data, string nsrsbm, string nsrmc, string banben)
        {
            XmlElement updates = Section(data, "updates");
            XmlElement added = data.CreateElement("update");
            added.SetAttribute("nsrsbm", nsrsbm);
            added.SetAttribute("nsrmc", nsrmc);
            added.SetAttribute("banben", banben);
            added.SetAttribute("date", Now());
            updates.AppendChild(added);
            data.Save(dataFile);
            return updates.SelectNodes("update").Count;
        }

        private static bool CheckReg(XmlDocument data, string nsrsbm, string code)
        {
            XmlElement regs = Section(data, "registrations");
            XmlElement added = data.CreateElement("registration");
            added.SetAttribute("nsrsbm", nsrsbm);
            added.SetAttribute("code", code);
            added.SetAttribute("date", Now());
            added.SetAttribute("result", "refused");
            regs.AppendChild(added);
            data.Save(dataFile);
            return false;
        }

        #endregion

        #region 辅助

        private static XmlElement FirstElement(XmlNode node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement) return (XmlElement)child;
            }
            return null;
        }

        /// <summary>
        /// A parameter of the call by its local name; a missing (null) string is "".
        /// </summary>
        private static string Arg(XmlElement call, string name)
        {
            foreach (XmlNode child in call.ChildNodes)
            {
                if (child is XmlElement && child.LocalName == name) return child.InnerText;
            }
            return "";
        }

        private static XmlElement Section(XmlDocument data, string name)
        {
            XmlElement section = (XmlElement)data.DocumentElement.SelectSingleNode(name);
            if (section == null)
            {
                section = data.CreateElement(name);
                data.DocumentElement.AppendChild(section);
            }
            return section;
        }

        private static int Int(XmlElement e, string name)
        {
            string value = e.GetAttribute(name);
            return value == "" ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        private static DateTime Date(XmlElement e, string name)
        {
            return DateTime.ParseExact(e.GetAttribute(name), new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The DataTable as the .NET XmlSerializer writes it (schema and diffgram) in the element
        /// &lt;GetBBSResult&gt;, which the proxy's XmlSerializer reads back into a DataTable.
        /// </summary>
        private static string Serialize(DataTable dt)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DataTable), new XmlRootAttribute("GetBBSResult") { Namespace = NS });
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, dt);
            }
            return sb.ToString();
        }

        private static void Fault(HttpListenerContext context, string code, string message)
        {
            Reply(context, 500,
                "<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" +
                System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault>");
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + SOAP + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<soap:Body>" + body + "</soap:Body></soap:Envelope>";
            byte[] bytes = new UTF8Encoding(false).GetBytes(xml);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        #endregion
    }
}
