namespace Data_Port.Model
{
    /// <summary>
    /// Plain data holder with no validation. The strings start as null and the numbers as zero
    /// until they are set. SSQS, SSQZ and SBRQ are strings, so any comparison depends on the format
    /// the source supplies.
    /// </summary>
    public class T_ALROLIO_ZZS_ZB_C
    {
        private int _pk_zzs_zb;
        private string _nsrsbm; 
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private decimal _se;
        private int _hc_xh;
        private decimal _ybhwjlwbys_je;
        private decimal _ybhwjlwbnlj_je;
        private decimal _jzjthwjlwbys_js;
        private decimal _jzjthwjlwbnlj_js;
        public int PK_ZZS_ZB
        {
            get { return _pk_zzs_zb; }
            set { _pk_zzs_zb = value; }
        }
        public string NSRSBM
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        public string SSQS
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        public string SSQZ
        {
            get { return _ssqz; }
            set { _ssqz = value; }
        }
        public string SBRQ
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }
        public decimal SE
        {
            get { return _se; }
            set { _se = value; }
        }
        public int HC_XH
        {
            get { return _hc_xh; }
            set { _hc_xh = value; }
        }
        public decimal YBHWJLWBYS_JE
        {
            get { return _ybhwjlwbys_je; }
            set { _ybhwjlwbys_je = value; }
        }
        public decimal YBHWJLWBNLJ_JE
        {
            get { return _ybhwjlwbnlj_je; }
            set { _ybhwjlwbnlj_je = value; }
        }
        /// <summary>
        /// JZJTHWJLWBYS_JE and JZJTHWJLWBNLJ_JE read and write the fields whose names end in _js,
        /// so a rename must keep each pair matched.
        /// </summary>
        public decimal JZJTHWJLWBYS_JE
        {
            get { return _jzjthwjlwbys_js; }
            set { _jzjthwjlwbys_js = value; }
        }
        public decimal JZJTHWJLWBNLJ_JE
        {
            get { return _jzjthwjlwbnlj_js; }
            set { _jzjthwjlwbnlj_js = value; }
        }
        public T_ALROLIO_ZZS_ZB_C()
        {
        }
    }
}
