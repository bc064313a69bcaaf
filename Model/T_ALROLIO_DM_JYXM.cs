/*
 * Holds one row of string codes and a name, plus a decimal YSSDL, as plain properties that each
 * read and write their own private field without checks. New instances therefore start with null
 * strings and a YSSDL of 0.
 */
namespace Model
{
    public class T_ALROLIO_DM_JYXM
    {
        private string _zsxmdm;

        public string ZSXMDM
        {
            get { return _zsxmdm; }
            set { _zsxmdm = value; }
        }
        private string _zspmdm;

        public string ZSPMDM
        {
            get { return _zspmdm; }
            set { _zspmdm = value; }
        }
        private string _jyxmdm;

        public string JYXMDM
        {
            get { return _jyxmdm; }
            set { _jyxmdm = value; }
        }
        private string _jyxmmc;

        public string JYXMMC
        {
            get { return _jyxmmc; }
            set { _jyxmmc = value; }
        }
        private string _jyxmlx;

        public string JYXMLX
        {
            get { return _jyxmlx; }
            set { _jyxmlx = value; }
        }
        /// <summary>
        /// A decimal cannot be null, so an unset YSSDL and a stored 0 read back the same; callers
        /// that must tell them apart need their own flag.
        /// </summary>
        private decimal _yssdl;

        public decimal YSSDL
        {
            get { return _yssdl; }
            set { _yssdl = value; }
        }
    }
}
