/*
 * Holds one schedule row made of an int FS, two decimal columns JE and SE and an int row sequence,
 * tied to a taxpayer and to a period given as strings. The properties only store and return their
 * fields, so no relationship between JE and SE is computed or enforced.
 */
namespace Model
{
    /// <summary>
    /// 增值税纳税申报表（附表 二）
    /// </summary>
    public class T_ALROLIO_SB_ZZS_FB2
    {
        #region Model
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        /// <summary>
        /// FS and HC_XH default to 0 when unset, so a row sequence of 0 can mean a row whose
        /// sequence was never assigned.
        /// </summary>
        private int _fs;
        private decimal _je;
        private decimal _se;
        private int _hc_xh;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        /// <summary>
        /// 税款所属时间起
        /// </summary>
        public string SSQS
        {
            set { _ssqs = value; }
            get { return _ssqs; }
        }
        /// <summary>
        /// 税款所属时间止
        /// </summary>
        public string SSQZ
        {
            set { _ssqz = value; }
            get { return _ssqz; }
        }
        /// <summary>
        /// 份数
        /// </summary>
        public int FS
        {
            set { _fs = value; }
            get { return _fs; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal JE
        {
            set { _je = value; }
            get { return _je; }
        }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal SE
        {
            set { _se = value; }
            get { return _se; }
        }
        /// <summary>
        /// 行次序
        /// </summary>
        public int HC_XH
        {
            set { _hc_xh = value; }
            get { return _hc_xh; }
        }
        #endregion Model

    }
}
