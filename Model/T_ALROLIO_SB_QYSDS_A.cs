/*
 * Holds one record as a plain mutable object with five string fields, one integer field and
 * twenty-nine decimal fields, each behind a property whose getter returns the field and whose
 * setter stores the value unchanged. No member checks, rounds or derives anything, so any relation
 * between the amounts has to be worked out by whoever fills the object, and readers get exactly
 * what was last assigned. Fields that were never set read as null for strings and zero for
 * numbers, and a zero left that way cannot be told apart from one that was assigned.
 */
namespace Model
{
    public class T_ALROLIO_SB_QYSDS_A
    {
        /// <summary>
        /// The class has no constructor, so these five string fields start as null, and nothing
        /// trims, validates or parses them, so empty or malformed text is kept as given.
        /// </summary>
        private string _nsrsbm;
        /// <summary>
        /// _ssqs and _ssqz are kept as text, not as dates, so comparing or ordering them depends on
        /// the format the caller uses, and nothing checks that one comes before the other.
        /// </summary>
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        /// <summary>
        /// This field is exposed as ZSPM_DM, not ZSPM, so a search for the field name will not find
        /// the property.
        /// </summary>
        private string _zspm;
        /// <summary>
        /// _lb is the only integer field, and any int is accepted, including negatives.
        /// </summary>
        private int _lb;
        /// <summary>
        /// From here to the end, every field is a decimal. Decimal keeps base-ten fractions exact
        /// and also keeps trailing zeros, so 1.50 assigned here reads back as 1.50 and 0.1 stays
        /// exactly 0.1.
        /// </summary>
        private decimal _yysr_je;
        private decimal _yycb_je;
        private decimal _lrze_je;
        /// <summary>
        /// _sl, _bysl and _fpbl lack the _je suffix their neighbours carry, but they are stored the
        /// same way and nothing limits their range.
        /// </summary>
        private decimal _sl;
        private decimal _ynsdse_je;
        private decimal _jmsdse_je;
        private decimal _yjsdse_je;
        private decimal _qjse_je;
        private decimal _bqybtse_je;
        private decimal _sndynssde_je;
        private decimal _byynssde_je;
        private decimal _bysl;
        private decimal _byynsdse_je;
        private decimal _byqdyjsdse_je;
        private decimal _zjgftsdse_je;
        private decimal _zyczjzfpsksdse_je;
        private decimal _fzgftsdse_je;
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
        /// <summary>
        /// This is the last field, and nothing in the class reads it except its own property.
        /// </summary>
        private decimal _zjgycxfzjgyftsdse_je;
        
        /// <summary>
        /// ニËË°å¨Ö¤¼Æ¬×Ó
        /// </summary>

        public string NSRSBM
        {
            // Returns null until something assigns it.
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        /// <summary>
        /// ¿¢ÚŪÚ×ÈØ£âùÊ
        /// </summary>

        public string SSQS
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        /// <summary>
        /// ¿¢ÚŪÚ×ÈØ¢ÎùÊ
        /// </summary>

        public string SSQZ
        {
            get { return _ssqz; }
            set { _ssqz = value; }
        }
        /// <summary>
        /// ·¢¹ãÈÕÆÚ
        /// </summary>

        public string SBRQ
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }
        /// <summary>
        /// ˰ÖÖ´úÂë
        /// </summary>

        public string ZSPM_DM
        {
            // Reads and writes _zspm, and the property name is the only place the _DM ending
            // appears.
            get { return _zspm; }
            set { _zspm = value; }
        }
        /// <summary>
        /// ־ڱ¸Ïú±¾¡øˆÀà
        /// </summary>

        public int LB
        {
            // Reads 0 on a new instance, and nothing restricts it to a set of allowed values.
            get { return _lb; }
            set { _lb = value; }
        }
        /// <summary>
        /// Ê×µÓÊÕÈë½ð¶î
        /// </summary>

        public decimal YYSR_JE
        {
            get { return _yysr_je; }
            set { _yysr_je = value; }
        }
        /// <summary>
        /// Ê×µÓ·½±À½ð¶î
        /// </summary>

        public decimal YYCB_JE
        {
            get { return _yycb_je; }
            set { _yycb_je = value; }
        }
        /// <summary>
        /// °¢ù©Ê²ñ¶î
        /// </summary>

        public decimal LRZE_JE
        {
            get { return _lrze_je; }
            set { _lrze_je = value; }
        }
        /// <summary>
        /// Ë°¬ÊÂÊ

        /// </summary>

        public decimal SL
        {
            // Stored exactly as given. No member multiplies it by another amount, so any product
            // that depends on it is computed outside this class.
            get { return _sl; }
            set { _sl = value; }
        }
        /// <summary>
        /// Ö°¯Ë°¶î

        /// </summary>

        public decimal YNSDSE_JE
        {
            // This value is not derived from LRZE_JE and SL, so it can disagree with them if the
            // caller does not keep the three in step.
            get { return _ynsdse_je; }
            set { _ynsdse_je = value; }
        }
        /// <summary>
        /// Ô¿Ê◊­è¶î
        /// </summary>

        public decimal JMSDSE_JE
        {
            get { return _jmsdse_je; }
            set { _jmsdse_je = value; }
        }
        /// <summary>
        /// ìþ½ÉË°¶î

        /// </summary>

        public decimal YJSDSE_JE
        {
            get { return _yjsdse_je; }
            set { _yjsdse_je = value; }
        }
        /// <summary>
        /// ÌþµÆË°¶î
        /// </summary>
        public decimal QJSE_JE
        {
            get { return _qjse_je; }
            set { _qjse_je = value; }
        }
        /// <summary>
        /// ±¾¬ùÔð²¹ÌþË°¶î
        /// </summary>
        public decimal BQYBTSE_JE
        {
            // Like every amount here, it accepts negative values, because the setter has no sign
            // check.
            get { return _bqybtse_je; }
            set { _bqybtse_je = value; }
        }
        /// <summary>
        /// ö·ÆÝÇ¤׬ž½ÐäµÆ×èÈØ
        /// </summary>

        public decimal SNDYNSSDE_JE
        {
            get { return _sndynssde_je; }
            set { _sndynssde_je = value; }
        }
        /// <summary>
        /// ±¾ÆÝԸײ׬ž½ÐäµÆ×èÈØ
        /// </summary>

        public decimal BYYNSSDE_JE
        {
            get { return _byynssde_je; }
            set { _byynssde_je = value; }
        }
        /// <summary>
        /// ±¾ÆÝËùÚÄË°ÂÊÕˬÚÚ

        /// </summary>

        public decimal BYSL
        {
            // BYSL is independent of SL, and setting one leaves the other unchanged.
            get { return _bysl; }
            set { _bysl = value; }
        }
        /// <summary>
        /// ±¾ÆÝÔ¸׷¢¹ý×ŨÉ

        /// </summary>

        public decimal BYYNSDSE_JE
        {
            get { return _byynsdse_je; }
            set { _byynsdse_je = value; }
        }
        /// <summary>
        /// ±¾ÆÝÇ¤ס¾Ú¿¼ý×­è¶î
        /// </summary>

        public decimal BYQDYJSDSE_JE
        {
            get { return _byqdyjsdse_je; }
            set { _byqdyjsdse_je = value; }
        }
        /// <summary>
        /// ×éÖ¯Ç¤׷Æ½·ÖÖ̾½ÐäµÆ×èÈØ
        /// </summary>

        public decimal ZJGFTSDSE_JE
        {
            get { return _zjgftsdse_je; }
            set { _zjgftsdse_je = value; }
        }
        /// <summary>
        /// ×ܻ

        /// </summary>

        public decimal ZYCZJZFPSKSDSE_JE
        {
            // A setter that stores the value with no rounding, so any fixed number of decimal
            // places has to be imposed by the caller.
            get { return _zyczjzfpsksdse_je; }
            set { _zyczjzfpsksdse_je = value; }
        }
        /// <summary>
        /// рûϢî×éÖ¯Ç¤׷ְûƹû½ÐäµÆ×èÈØ
        /// </summary>

        public decimal FZGFTSDSE_JE
        {
            get { return _fzgftsdse_je; }
            set { _fzgftsdse_je = value; }
        }
        /// <summary>
        /// ·ÖÖóý׷ýÑÓë¿−·
        /// </summary>

        public decimal FPBL
        {
            // FPBL and FPSDSE_JE are separate stored values, and setting FPBL does not recompute
            // FPSDSE_JE.
            get { return _fpbl; }
            set { _fpbl = value; }
        }
        /// <summary>
        /// °´ÕÕø¢rû¶î

        /// </summary>

        public decimal FPSDSE_JE
        {
            // Holds whatever was last assigned, even if that no longer matches FPBL.
            get { return _fpsdse_je; }
            set { _fpsdse_je = value; }
        }
        /// <summary>
        /// Ã̵ؠ´øǷĵ׬þ°ÖÖ÷Ïà½ÐäµÆ×èÈØ
        /// </summary>

        public decimal TDYWJSYNSSDE_JE
        {
            get { return _tdywjsynssde_je; }
            set { _tdywjsynssde_je = value; }
        }
        /// <summary>
        /// ×¾ÓÃê×÷Þ÷202£ù³ÌìË°í`¸Êp
        /// </summary>

        public decimal BZSSR_JE
        {
            get { return _bzssr_je; }
            set { _bzssr_je = value; }
        }
        /// <summary>
        /// ¹ÌܳêÊö¶î

        /// </summary>

        public decimal MSSR_JE
        {
            // Reads zero on a new instance, just like an assigned zero.
            get { return _mssr_je; }
            set { _mssr_je = value; }
        }
        /// <summary>
        /// ÎÒÆÝºïøµÄö·ÆÝ×Ê×îܸð

        /// </summary>

        public decimal MBYQNDKS_JE
        {
            get { return _mbyqndks_je; }
            set { _mbyqndks_je = value; }
        }
        /// <summary>
        /// # ՚Ó¬é¬Ëñ¶î
        /// </summary>

        public decimal SJLRE_JE
        {
            get { return _sjlre_je; }
            set { _sjlre_je = value; }
        }
        /// <summary>
        /// Ìðµأº£ÈËÏà½Ðäµ×â÷Ë°¶î
        /// </summary>

        public decimal TDYWYJSDSE_JE
        {
            // Decimal arithmetic that a caller performs before assigning here can throw
            // OverflowException, but the assignment itself never does.
            get { return _tdywyjsdse_je; }
            set { _tdywyjsdse_je = value; }
        }
        /// <summary>
        /// ¼×±¾¡Ê¾ùɱ¹ÍÐäµÆ×èÈØËŰ¶î
        /// </summary>

        public decimal YQNDDJBQDJSE_JE
        {
            get { return _yqnddjbqdjse_je; }
            set { _yqnddjbqdjse_je = value; }
        }
        /// <summary>
        /// ±¾Ïý×î¸êÏýÌþË°¶î
        /// </summary>

        public decimal BQSJYBTSE_JE
        {
            // Returns the stored value as is, with no reference to any other amount.
            get { return _bqsjybtse_je; }
            set { _bqsjybtse_je = value; }
        }
        /// <summary>
        /// ×éÖ¯Ç¤׷ԹÆÊÕ¼°Ë°Â׷Äð̳ŪÅéÇ¤׬ëˬÞÈØ

        /// </summary>

        public decimal ZJGDLSCJYBMYFTSDSE_JE
        {
            // Together with the next property, this is a pair of independent decimals that share
            // the same getter and setter shape as the rest of the class.
            get { return _zjgdlscjybmyftsdse_je; }
            set { _zjgdlscjybmyftsdse_je = value; }
        }
        /// <summary>
        /// ×éÖ¯Ç¤׷Ï²ó̊ìþ·ÖÖ̳܇Ǥ׬ëˬÞÈØ

        /// </summary>

        public decimal ZJGYCXFZJGYFTSDSE_JE
        {
            // The final accessor. Because the class only stores values, reading any property after
            // a partial fill returns defaults for every field the caller skipped.
            get { return _zjgycxfzjgyftsdse_je; }
            set { _zjgycxfzjgyftsdse_je = value; }
        }
    }
}
