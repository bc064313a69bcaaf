/*
 * Stores one detail row that carries an int PK_ZZS_ZB key, an int HC_XH row sequence and four
 * decimal amount columns. Every property is a direct field pass-through with no computation or
 * validation.
 */
namespace Model
{
    /// <summary>
    /// 进项税额明细表
    /// </summary>
    public class T_ALROLIO_ZZS_MX_C
    {
        #region Model
        private int _pk_zzs_zb;
        private int _hc_xh;
        /// <summary>
        /// The four amounts start at 0m and both int keys start at 0, so an unfilled row reports
        /// PK_ZZS_ZB as 0.
        /// </summary>
        private decimal _ybhwjlwbys_je;
        private decimal _ybhwjlwbnlj_je;
        private decimal _jzjthwjlwbys_js;
        private decimal _jzjthwjlwbnlj_js;
        /// <summary>
        /// 总表主键
        /// </summary>
        public int PK_ZZS_ZB
        {
            set { _pk_zzs_zb = value; }
            get { return _pk_zzs_zb; }
        }
        /// <summary>
        /// 行次序
        /// </summary>
        public int HC_XH
        {
            set { _hc_xh = value; }
            get { return _hc_xh; }
        }
        /// <summary>
        /// 一般货物及劳务本月(日)金额
        /// </summary>
        public decimal YBHWJLWBYS_JE
        {
            set { _ybhwjlwbys_je = value; }
            get { return _ybhwjlwbys_je; }
        }
        /// <summary>
        /// 一般货物及劳务本年累计金额
        /// </summary>
        public decimal YBHWJLWBNLJ_JE
        {
            set { _ybhwjlwbnlj_je = value; }
            get { return _ybhwjlwbnlj_je; }
        }
        /// <summary>
        /// 即征即退货物及劳务本月(日)金额
        /// </summary>
        public decimal JZJTHWJLWBYS_JE
        {
            // This property and JZJTHWJLWBNLJ_JE end in _JE while their backing fields end in _js.
            // Each property and its field hold the same value, so search for both spellings when
            // renaming.
            set { _jzjthwjlwbys_js = value; }
            get { return _jzjthwjlwbys_js; }
        }
        /// <summary>
        /// 即征即退货物及劳务本年累计金额
        /// </summary>
        public decimal JZJTHWJLWBNLJ_JE
        {
            set { _jzjthwjlwbnlj_js = value; }
            get { return _jzjthwjlwbnlj_js; }
        }
        #endregion Model

    }
}
