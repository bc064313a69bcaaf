/*
 * Holds one row as a plain record: the string values NSRSBM, BB_BH and SSQS, then MC, HC, NCS and
 * QMS, each paired with a _DM string. NCS and QMS are non-nullable decimals, so an object whose
 * setters were never called reads 0 for both, while the string fields read null. No property
 * validates or converts its value.
 */
namespace Model
{
    public class T_ALROLIO_T_SB_HSQJ_ZCFZB
    {
        private string _nsrsbm;
        private string _bb_bh;
        private string _ssqs;
        private string _mc_dm;
        private string _mc;
        private string _hc_dm;
        private string _hc;
        private string _ncs_dm;
        private decimal _ncs;
        private string _qms_dm;
        private decimal _qms;
        public string NSRSBM
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        public string BB_BH
        {
            get { return _bb_bh; }
            set { _bb_bh = value; }
        }
        public string SSQS
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        public string MC_DM
        {
            get { return _mc_dm; }
            set { _mc_dm = value; }
        }
        public string MC
        {
            get { return _mc; }
            set { _mc = value; }
        }
        public string HC_DM
        {
            get { return _hc_dm; }
            set { _hc_dm = value; }
        }
        public string HC
        {
            get { return _hc; }
            set { _hc = value; }
        }
        public string NCS_DM
        {
            get { return _ncs_dm; }
            set { _ncs_dm = value; }
        }
        /// <summary>
        /// Typed decimal rather than decimal?, so null can't be assigned here; any missing source
        /// value has to be turned into a number before this setter is called.
        /// </summary>
        public decimal NCS
        {
            get { return _ncs; }
            set { _ncs = value; }
        }
        public string QMS_DM
        {
            get { return _qms_dm; }
            set { _qms_dm = value; }
        }
        public decimal QMS
        {
            get { return _qms; }
            set { _qms = value; }
        }
    }
}
