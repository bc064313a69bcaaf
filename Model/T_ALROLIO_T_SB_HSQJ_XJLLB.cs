/*
 * Holds one line of a table as paired values: MC_DM with MC, HC_DM with HC, and for each of SNJE
 * and BNJE a string _DM field beside a decimal amount, all under NSRSBM, BB_BH and SSQS.
 * Properties only store and return their fields, so no code-to-name lookup or amount check happens
 * here.
 */
namespace Model
{
    public class T_ALROLIO_T_SB_HSQJ_XJLLB
    {
        private string _nsrsbm;
        private string _bb_bh;
        private string _ssqs;
        private string _mc_dm;
        private string _mc;
        private string _hc_dm;
        private string _hc;
        /// <summary>
        /// SNJE_DM and BNJE_DM are strings while SNJE and BNJE are decimals; neither the code
        /// fields nor the amounts are derived from or checked against each other.
        /// </summary>
        private string _snje_dm;
        /// <summary>
        /// Unset amounts read as 0m, the same as an explicit zero.
        /// </summary>
        private decimal _snje;
        private string _bnje_dm;
        private decimal _bnje;

        #region 
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        public string BB_BH
        {
            set { _bb_bh = value; }
            get { return _bb_bh; }
        }
        public string SSQS
        {
            set { _ssqs = value; }
            get { return _ssqs; }
        }
        public string MC_DM
        {
            set { _mc_dm = value; }
            get { return _mc_dm; }
        }
        public string MC
        {
            set { _mc = value; }
            get { return _mc; }
        }
        public string HC_DM
        {
            set { _hc_dm = value; }
            get { return _hc_dm; }
        }
        public string HC
        {
            set { _hc = value; }
            get { return _hc; }
        }
        public string SNJE_DM
        {
            set { _snje_dm = value; }
            get { return _snje_dm; }
        }
        public decimal SNJE
        {
            set { _snje = value; }
            get { return _snje; }
        }
        public string BNJE_DM
        {
            set { _bnje_dm = value; }
            get { return _bnje_dm; }
        }
        public decimal BNJE
        {
            set { _bnje = value; }
            get { return _bnje; }
        }
        #endregion
    }
}
