/*
 * Holds one filled-in copy of the return named below as a plain set of values. Each public
 * property reads and writes exactly one private field and does nothing else, so no total, rate
 * product or cross-field rule is computed or checked here. Whatever fills an instance must set
 * every figure itself, and whatever reads it gets back exactly what was stored. Until set, string
 * properties are null, LB is 0 and every decimal is 0m.
 */
namespace Model
{
    /// <summary>
    /// 企业所得税2012年度月（季）度预缴纳税申报表（A类）
    /// </summary>
    public class T_ALROLIO_SB_QYSDS_2012_A
    {
        /// <summary>
        /// The five string fields keep their text exactly as assigned. No length, format or
        /// emptiness check is applied, so both an empty string and null are possible.
        /// </summary>
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _zspm;
        /// <summary>
        /// LB is the only integer in the class; every field after it is decimal, so decimal
        /// fractions such as 0.1 are held exactly rather than in binary floating point.
        /// </summary>
        private int _lb;
        /// <summary>
        /// Fields ending in _je, like the others, start at 0m, so a figure never assigned reads the
        /// same as an explicit zero. Callers that need to tell the two apart must track that
        /// elsewhere.
        /// </summary>
        private decimal _yysr_je;
        private decimal _yycb_je;
        private decimal _lrze_je;
        /// <summary>
        /// _sl, _bysl and _fpbl are the decimals without the _je suffix. They are stored as given,
        /// with no range enforced and no multiplication against any amount performed in this class.
        /// </summary>
        private decimal _sl;
        private decimal _ynsdse_je;
        private decimal _jmsdse_je;
        private decimal _yjsdse_je;
        private decimal _bqybtse_je;
        private decimal _sndynssde_je;
        private decimal _byynssde_je;
        private decimal _bysl;
        private decimal _byynsdse_je;
        private decimal _byqdyjsdse_je;
        private decimal _zjgftsdse_je;
        private decimal _zyczjzfpsksdse_je;
        private decimal _fzjgftsdse_je;
        private decimal _fpbl;
        private decimal _fpsdse_je;
        private decimal _tdywjsynssde_je;
        private decimal _bzssr_je;
        private decimal _mssr_je;
        private decimal _mbyqndks_je;
        private decimal _sjlre_je;
        private decimal _tdywyjsdse_je;
        private decimal _yqnddjbqdjse_je;
        private decimal _bqsjybtse_je;
        private decimal _zjgdlscjybmyftsdse_je;
        private decimal _zjgycxfzjgyftsdse_je;
        /// <summary>
        /// Each property exposes its field under the upper-case form of the field's name, so code
        /// that binds by property name sees NSRSBM and the rest rather than the private names.
        /// </summary>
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
        /// <summary>
        /// ZSPM_DM is the one property whose name does not mirror its field: it reads and writes
        /// _zspm, so a search for a _zspm_dm field finds nothing.
        /// </summary>
        public string ZSPM_DM
        {
            set { _zspm = value; }
            get { return _zspm; }
        }
        /// <summary>
        /// A plain int, so any value the caller assigns, negative or not, is accepted unchanged.
        /// </summary>
        public int LB
        {
            set { _lb = value; }
            get { return _lb; }
        }
        public decimal YYSR_JE
        {
            set { _yysr_je = value; }
            get { return _yysr_je; }
        }
        public decimal YYCB_JE
        {
            set { _yycb_je = value; }
            get { return _yycb_je; }
        }
        public decimal LRZE_JE
        {
            set { _lrze_je = value; }
            get { return _lrze_je; }
        }
        public decimal SL
        {
            set { _sl = value; }
            get { return _sl; }
        }
        public decimal YNSDSE_JE
        {
            set { _ynsdse_je = value; }
            get { return _ynsdse_je; }
        }
        public decimal JMSDSE_JE
        {
            set { _jmsdse_je = value; }
            get { return _jmsdse_je; }
        }
        public decimal YJSDSE_JE
        {
            set { _yjsdse_je = value; }
            get { return _yjsdse_je; }
        }
        public decimal BQYBTSE_JE
        {
            set { _bqybtse_je = value; }
            get { return _bqybtse_je; }
        }
        public decimal SNDYNSSDE_JE
        {
            set { _sndynssde_je = value; }
            get { return _sndynssde_je; }
        }
        public decimal BYYNSSDE_JE
        {
            set { _byynssde_je = value; }
            get { return _byynssde_je; }
        }
        public decimal BYSL
        {
            set { _bysl = value; }
            get { return _bysl; }
        }
        public decimal BYYNSDSE_JE
        {
            set { _byynsdse_je = value; }
            get { return _byynsdse_je; }
        }
        public decimal BYQDYJSDSE_JE
        {
            set { _byqdyjsdse_je = value; }
            get { return _byqdyjsdse_je; }
        }
        public decimal ZJGFTSDSE_JE
        {
            set { _zjgftsdse_je = value; }
            get { return _zjgftsdse_je; }
        }
        public decimal ZYCZJZFPSKSDSE_JE
        {
            set { _zyczjzfpsksdse_je = value; }
            get { return _zyczjzfpsksdse_je; }
        }
        public decimal FZJGFTSDSE_JE
        {
            set { _fzjgftsdse_je = value; }
            get { return _fzjgftsdse_je; }
        }
        public decimal FPBL
        {
            set { _fpbl = value; }
            get { return _fpbl; }
        }
        public decimal FPSDSE_JE
        {
            set { _fpsdse_je = value; }
            get { return _fpsdse_je; }
        }
        public decimal TDYWJSYNSSDE_JE
        {
            set { _tdywjsynssde_je = value; }
            get { return _tdywjsynssde_je; }
        }
        public decimal BZSSR_JE
        {
            set { _bzssr_je = value; }
            get { return _bzssr_je; }
        }
        public decimal MSSR_JE
        {
            set { _mssr_je = value; }
            get { return _mssr_je; }
        }
        public decimal MBYQNDKS_JE
        {
            set { _mbyqndks_je = value; }
            get { return _mbyqndks_je; }
        }
        public decimal SJLRE_JE
        {
            set { _sjlre_je = value; }
            get { return _sjlre_je; }
        }
        public decimal TDYWYJSDSE_JE
        {
            set { _tdywyjsdse_je = value; }
            get { return _tdywyjsdse_je; }
        }
        public decimal YQNDDJBQDJSE_JE
        {
            set { _yqnddjbqdjse_je = value; }
            get { return _yqnddjbqdjse_je; }
        }
        public decimal BQSJYBTSE_JE
        {
            set { _bqsjybtse_je = value; }
            get { return _bqsjybtse_je; }
        }
        /// <summary>
        /// The last two properties, like all before them, are independent; setting one never
        /// changes another.
        /// </summary>
        public decimal ZJGDLSCJYBMYFTSDSE_JE
        {
            set { _zjgdlscjybmyftsdse_je = value; }
            get { return _zjgdlscjybmyftsdse_je; }
        }
        public decimal ZJGYCXFZJGYFTSDSE_JE
        {
            set { _zjgycxfzjgyftsdse_je = value; }
            get { return _zjgycxfzjgyftsdse_je; }
        }
    }
}
