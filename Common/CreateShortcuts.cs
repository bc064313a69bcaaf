namespace Common
{
    public class CreateShortcuts
    {
        /// <summary>
        /// 日志用字符串的解码：不解码，原样返回
        /// </summary>
        public static string Decrypt(string text)
        {
            return text;
        }
    }
}
