using System.Configuration;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 当前会话信息（登录企业、用户、版本、路径）
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string applicationPath = Application.StartupPath;
        public static string exe_path = applicationPath;
        /// <summary>
        /// 程序版本号（UpdateList.xml 的 Version）
        /// </summary>
        public static string banben = "";
        /// <summary>
        /// 0 单机版，1 企业版
        /// </summary>
        public static string JS = "0";
        public static int userType = 0;
        public static string str_nsrsbm = "";
        public static string str_nsrmc = "";
        public static string str_nsrnm = "";
        public static string str_gmjjhydm = "";
        public static string user_name = "";
        /// <summary>
        /// eTax@SH 网上报税系统的数据目录（以 DefaultGroup\ 结尾），取自配置 eTaxPath
        /// </summary>
        public static string eTaxPath = ConfigurationManager.AppSettings["eTaxPath"] ?? "";
        /// <summary>
        /// 0 试用版
        /// </summary>
        public static int version = 0;
        /// <summary>
        /// 正式版是否在授权期内
        /// </summary>
        public static bool IS_JZRQ = false;
        /// <summary>
        /// 授权截止日期
        /// </summary>
        public static string G_JZRQ = "";
        public static string bbs_userid = "";
        public static string key_path = "";
        /// <summary>
        /// 企业版所连数据服务器的地址
        /// </summary>
        public static string IP = "";

        /// <summary>
        /// 解密保存的数据，不能解密时原样返回
        /// </summary>
        public static string G_T(string SS)
        {
            return AutoUpdate.dbUpdate.G_T(SS);
        }
    }
}
