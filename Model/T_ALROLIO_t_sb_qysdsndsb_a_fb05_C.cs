/*
 * One instance holds a single HC line and its JE amount together with NSRSBM, SSQS, SSQZ and SBRQ,
 * so several lines need several instances that repeat those four strings. The properties only
 * store and return their fields.
 */
namespace Model
{
    public class T_ALROLIO_t_sb_qysdsndsb_a_fb05_C
    {
        #region 模型
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _hc;
        /// <summary>
        /// JE starts at 0m, so an unassigned line reads as zero.
        /// </summary>
        private decimal _je;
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
        public string HC
        {
            set { _hc = value; }
            get { return _hc; }
        }
        public decimal JE
        {
            set { _je = value; }
            get { return _je; }
        }
        #endregion
    }
}
