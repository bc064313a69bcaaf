/*
 * A plain record of text keys plus two decimal amounts, BYS and BNLJS, each exposed through a
 * property that stores and returns its value unchanged.
 */
namespace Model
{
    /// <summary>
    /// 实体类T_ALROLIO_SYB_C
    /// </summary>
    public class T_ALROLIO_SYB_C
    {
        #region Model
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _bb_bh;
        /// <summary>
        /// HC is a string here, so a text comparison orders "10" before "2", unlike the int HC in
        /// T_ALROLIO_YYS_CZZS_C.
        /// </summary>
        private string _hc;
        /// <summary>
        /// A new instance has BYS and BNLJS at 0, and nothing keeps BNLJS related to BYS.
        /// </summary>
        private decimal _bys;
        private decimal _bnljs;
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        public string SSQS
        {
            set { _ssqs = value; }
            get { return _ssqs; }
        }
        public string SSQZ
        {
            set { _ssqz = value; }
            get { return _ssqz; }
        }
        public string SBRQ
        {
            set { _sbrq = value; }
            get { return _sbrq; }
        }
        public string BB_BH
        {
            set { _bb_bh = value; }
            get { return _bb_bh; }
        }
        public string HC
        {
            set { _hc = value; }
            get { return _hc; }
        }
        public decimal BYS
        {
            set { _bys = value; }
            get { return _bys; }
        }
        public decimal BNLJS
        {
            set { _bnljs = value; }
            get { return _bnljs; }
        }
        #endregion Model

    }
}
