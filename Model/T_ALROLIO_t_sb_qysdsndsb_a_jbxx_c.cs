/*
 * A plain record of text fields, an int HC and a ZSPM_DM string, with getters placed before
 * setters and no logic in either.
 */
namespace Model
{
    public class T_ALROLIO_t_sb_qysdsndsb_a_jbxx_c
    {
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        /// <summary>
        /// HC is an int here, unlike the string HC of the fb0101 to fb0103 records.
        /// </summary>
        private int _hc;
        private string _zspm;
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
        public int HC
        {
            get { return _hc; }
            set { _hc = value; }
        }
        /// <summary>
        /// Backed by _zspm, whose name lacks the _dm suffix.
        /// </summary>
        public string ZSPM_DM
        {
            get { return _zspm; }
            set { _zspm = value; }
        }
    }
}
