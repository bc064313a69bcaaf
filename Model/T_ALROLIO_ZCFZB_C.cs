namespace Model
{
    /// <summary>
    /// Plain data holder with no validation. HC is a string, and NCS and QMS stay at zero until
    /// they are set.
    /// </summary>
    public class T_ALROLIO_ZCFZB_C
    {
        private string _nsrsbm; 
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _bb_bh;
        private string _hc;
        private decimal _ncs;
        private decimal _qms;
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
        public string BB_BH
        {
            get { return _bb_bh; }
            set { _bb_bh = value; }
        }
        public string HC
        {
            get { return _hc; }
            set { _hc = value; }
        }
        public decimal NCS
        {
            get { return _ncs; }
            set { _ncs = value; }
        }
        public decimal QMS
        {
            get { return _qms; }
            set { _qms = value; }
        }
        public T_ALROLIO_ZCFZB_C()
        {
        }
    }
}
