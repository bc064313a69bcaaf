using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml;
using AutoUpdate;

namespace Update_update.Cs
{
    /// <summary>
    /// 检查升级：比较程序目录中的 &lt;版本&gt;UpdateList.xml 与升级服务器上同名文件的版本
    /// </summary>
    public class CheckUpdate
    {
        /// <summary>
        /// 升级服务器（目录或网址），取自配置 UpdatePath；相对路径从程序目录算起
        /// </summary>
        public static string UpdatePath = ConfigurationManager.AppSettings["UpdatePath"] ?? "";

        private const string VersionPath = "AutoUpdater/Application/Version";

        private XmlFiles localList;
        private XmlFiles serverList;
        private string localVersion = "";
        private string serverVersion = "";

        /// <summary>
        /// 当前版本（程序目录中的升级列表）
        /// </summary>
        public string LocalVersion
        {
            get { return localVersion; }
        }

        /// <summary>
        /// 最新版本（升级服务器上的升级列表）
        /// </summary>
        public string ServerVersion
        {
            get { return serverVersion; }
        }

        /// <summary>
        /// 检查是否有新版本
        /// </summary>
        /// <returns>大于0 有新版本，0 版本相同，小于0 本机版本较新</returns>
        public int Check()
        {
            AppUpdater appupdate = new AppUpdater();
            string str_banben = appupdate.CheckBanben();
            localList = new XmlFiles(Common.UserInfo.applicationPath + "\\" + str_banben + "UpdateList.xml");
            localVersion = localList.GetNodeValue(VersionPath).Trim();
            serverList = new XmlFiles(ServerFile(str_banben + "UpdateList.xml"));
            serverVersion = serverList.GetNodeValue(VersionPath).Trim();
            // Compared part by part, so 1.0.10.0 is newer than 1.0.9.0.
            return new Version(serverVersion).CompareTo(new Version(localVersion));
        }

        /// <summary>
        /// 升级文件清单（Check 之后）：文件名、最新版本、当前版本
        /// </summary>
        public DataTable GetFiles()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("文件名");
            dt.Columns.Add("最新版本");
            dt.Columns.Add("当前版本");
            foreach (XmlNode file in serverList.SelectNodes("AutoUpdater/Files/File"))
            {
                string name = file.Attributes["Name"].Value;
                XmlNode local = FindFile(localList, name);
                dt.Rows.Add(name, file.Attributes["Ver"].Value, local == null ? "" : local.Attributes["Ver"].Value);
            }
            return dt;
        }

        /// <summary>
        /// 启动升级程序 AutoUpdate.exe：它关闭本系统，升级完成后重新启动
        /// </summary>
        public void StartAutoUpdate()
        {
            Process proc = new Process();
            proc.StartInfo.FileName = Path.Combine(Common.UserInfo.applicationPath, "AutoUpdate.exe");
            proc.StartInfo.WorkingDirectory = Common.UserInfo.applicationPath;
            proc.Start();
        }

        private static XmlNode FindFile(XmlDocument list, string name)
        {
            foreach (XmlNode file in list.SelectNodes("AutoUpdater/Files/File"))
            {
                if (string.Equals(file.Attributes["Name"].Value, name, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            return null;
        }

        /// <summary>
        /// 升级服务器上一个文件的位置
        /// </summary>
        private static string ServerFile(string name)
        {
            string path = UpdatePath.Trim();
            if (path == "")
            {
                throw new Exception("未设置升级服务器（UpdatePath）。");
            }
            if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return path.TrimEnd('/') + "/" + name;
            }
            // The setting is written with Windows separators; the folder is joined with the
            // separator of the running system.
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            return Path.Combine(Path.Combine(Common.UserInfo.applicationPath, path), name);
        }
    }
}
