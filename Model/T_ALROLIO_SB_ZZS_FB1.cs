/*
 * Carries one schedule row keyed by a taxpayer identifier, period start and end strings and a row
 * sequence, with eight decimal amount columns. Every property passes straight through to its
 * private field. The class does not compute XJ or HJ from the other amounts and does not check
 * that the period start precedes the end, so callers that need those to agree must set them
 * consistently.
 */
namespace Model
{
    /// <summary>
    /// 增值税纳税申报表（附表 一 ）
    /// </summary>
    public class T_ALROLIO_SB_ZZS_FB1
    {
        #region Model
        private string _nsrsbm;
        /// <summary>
        /// The period bounds are raw strings, so their format is whatever the caller supplies and
        /// the order of SSQS and SSQZ is never checked.
        /// </summary>
        private string _ssqs;
        private string _ssqz;
        /// <summary>
        /// The row sequence is a string here but an int in the other schedule rows. Compared or
        /// sorted as text, "10" comes before "2", so parse it before any numeric use.
        /// </summary>
        private string _hc_xh;
        private string _zspm_dm;
        private string _zsxm_dm;
        /// <summary>
        /// All eight amount fields start at 0m, so an unset column reads as zero and cannot be told
        /// apart from an explicit zero.
        /// </summary>
        private decimal _fwskzzszyfp;
        private decimal _skskjptfp;
        private decimal _qtptfp;
        private decimal _wkjfp;
        private decimal _xj;
        private decimal _nsjctz;
        private decimal _tzyqnd;
        private decimal _hj;

        /// <summary>
        /// Leaves every field at its default, so all values must come from the property setters
        /// after construction.
        /// </summary>
        public T_ALROLIO_SB_ZZS_FB1()
        {
        }
        /// <summary>
        /// 纳税人识别码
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
        /// 行次序
        /// </summary>
        public string HC_XH
        {
            set { _hc_xh = value; }
            get { return _hc_xh; }
        }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string ZSPM_DM
        {
            set { _zspm_dm = value; }
            get { return _zspm_dm; }
        }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string ZSXM_DM
        {
            set { _zsxm_dm = value; }
            get { return _zsxm_dm; }
        }
        public decimal FWSKZZSZYFP
        {
            set { _fwskzzszyfp = value; }
            get { return _fwskzzszyfp; }
        }
        public decimal SKSKJPTFP
        {
            set { _skskjptfp = value; }
            get { return _skskjptfp; }
        }
        public decimal QTPTFP
        {
            set { _qtptfp = value; }
            get { return _qtptfp; }
        }
        public decimal WKJFP
        {
            set { _wkjfp = value; }
            get { return _wkjfp; }
        }
        public decimal XJ
        {
            set { _xj = value; }
            get { return _xj; }
        }
        public decimal NSJCTZ
        {
            set { _nsjctz = value; }
            get { return _nsjctz; }
        }
        public decimal TZYQND
        {
            set { _tzyqnd = value; }
            get { return _tzyqnd; }
        }
        public decimal HJ
        {
            set { _hj = value; }
            get { return _hj; }
        }
        #endregion Model

    }
}
