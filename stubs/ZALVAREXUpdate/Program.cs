// Stand-in for ZALVAREXUpdate.exe, the maker's updater that AutoUpdate.exe runs (by name, from the
// program folder) once the client has been closed. It fetches the upgrade from the update source
// named by the setting UpdatePath in ALROLIO_Client.exe.config beside it (a folder, relative to
// the program folder, or an http(s) address): every file listed in the source's
// <edition>UpdateList.xml, then that list itself, so the installed version reads as the new one
// only once its files are in. The edition is the prefix of the <edition>UpdateList.xml in the
// program folder. A new AutoUpdate.exe is saved as AutoUpdate1.exe (the running one cannot be
// replaced); the client swaps it in at its next start.
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace ZALVAREXUpdate
{
    class Program
    {
        static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                string source = ReadSetting(Path.Combine(dir, "ALROLIO_Client.exe.config"), "UpdatePath");
                string[] lists = Directory.GetFiles(dir, "*UpdateList.xml");
                if (lists.Length == 0)
                {
                    throw new Exception("no *UpdateList.xml in " + dir);
                }
                string listName = Path.GetFileName(lists[0]);
                string newList = Path.Combine(dir, listName + ".new");
                Fetch(source, listName, newList);
                XmlDocument list = new XmlDocument();
                list.Load(newList);
                foreach (XmlNode file in list.SelectNodes("AutoUpdater/Files/File"))
                {
                    string name = file.Attributes["Name"].Value;
                    string target = string.Equals(name, "AutoUpdate.exe", StringComparison.OrdinalIgnoreCase) ? "AutoUpdate1.exe" : name;
                    Fetch(source, name, Path.Combine(dir, target.Replace('\\', Path.DirectorySeparatorChar)));
                    Console.WriteLine("updated " + name);
                }
                File.Copy(newList, lists[0], true);
                File.Delete(newList);
                Console.WriteLine("version " + list.SelectSingleNode("AutoUpdater/Application/Version").InnerText.Trim());
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ZALVAREXUpdate: " + ex.Message);
                return 1;
            }
        }

        /// <summary>The value of an appSettings key in a .config file.</summary>
        static string ReadSetting(string config, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            XmlNode node = doc.SelectSingleNode("configuration/appSettings/add[@key='" + key + "']");
            if (node == null || node.Attributes["value"].Value.Trim() == "")
            {
                throw new Exception(key + " is not set in " + config);
            }
            return node.Attributes["value"].Value.Trim();
        }

        /// <summary>Copies one file of the update source to target.</summary>
        static void Fetch(string source, string name, string target)
        {
            string folder = Path.GetDirectoryName(target);
            Directory.CreateDirectory(folder);
            if (source.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || source.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                using (WebClient web = new WebClient())
                {
                    web.DownloadFile(source.TrimEnd('/') + "/" + name.Replace('\\', '/'), target);
                }
                return;
            }
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, source.Replace('\\', Path.DirectorySeparatorChar));
            File.Copy(Path.Combine(root, name.Replace('\\', Path.DirectorySeparatorChar)), target, true);
        }
    }
}
