namespace Data_Port.Model
{
    /// <summary>
    /// Plain data holder with no validation. BYS and BNLJS stay at zero until they are set.
    /// </summary>
    public class T_ALROLIO_SYB_C
    {
        private string _nsrsbm; 
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _bb_bh;
        private string _hc;
        private decimal _bys;
        private decimal _bnljs;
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
        public decimal BYS
        {
            get { return _bys; }
            set { _bys = value; }
        }
        public decimal BNLJS
        {
            get { return _bnljs; }
            set { _bnljs = value; }
        }
        public T_ALROLIO_SYB_C()
        {
        }
    }
}
