/*
 * Keeps counts and amounts per NSRSBM and JQBH. ZCP and TP each have an int _FS count and a
 * decimal _JE amount, while FP has only the count. All properties are plain field accessors, and
 * no totals are computed.
 */
namespace Model
{
    public class T_ALROLIO_XH_FP
    {
        private string _nsrsbm;
        private string _jqbh;
        private string _ssrq;
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        public string JQBH
        {
            set { _jqbh = value; }
            get { return _jqbh; }
        }
        /// <summary>
        /// SSQS reads and writes the field _ssrq. The property and field names differ, so search
        /// for both when tracing this value.
        /// </summary>
        public string SSQS
        {
            set { _ssrq = value; }
            get { return _ssrq; }
        }
        /// <summary>
        /// The _fs counts are int and accept any value as is, including negatives.
        /// </summary>
        private int _zcp_fs;
        private decimal _zcp_je;
        private int _tp_fs;
        private decimal _tp_je;
        private int _fp_fs;
        public int ZCP_FS
        {
            set { _zcp_fs = value; }
            get { return _zcp_fs; }
        }
        public decimal ZCP_JE
        {
            set { _zcp_je = value; }
            get { return _zcp_je; }
        }
        public int TP_FS
        {
            set { _tp_fs = value; }
            get { return _tp_fs; }
        }
        public decimal TP_JE
        {
            set { _tp_je = value; }
            get { return _tp_je; }
        }
        public int FP_FS
        {
            set { _fp_fs = value; }
            get { return _fp_fs; }
        }
    }
}
