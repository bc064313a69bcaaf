using System.IO;

namespace Update_update.Cs
{
    public class AppUpdater
    {
        /// <summary>
        /// 取版本类型：程序目录中 &lt;前缀&gt;UpdateList.xml 的前缀（"" 导入版，"C" 录入版）
        /// </summary>
        public string CheckBanben()
        {
            foreach (string file in Directory.GetFiles(Common.UserInfo.applicationPath, "*UpdateList.xml"))
            {
                string name = Path.GetFileName(file);
                return name.Substring(0, name.Length - "UpdateList.xml".Length);
            }
            return "";
        }

        /// <summary>
        /// 版本号转成整数，如 "1.0.2.3" 为 1023
        /// </summary>
        public int visionstringtoint(string vision)
        {
            string digits = "";
            foreach (char c in vision)
            {
                if (char.IsDigit(c)) digits += c;
            }
            return digits.Length == 0 ? 0 : int.Parse(digits);
        }
    }
}
