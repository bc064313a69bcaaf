/*
 * Carries one row of the summary table named below: a row key HC_XH under NSRSBM, SSQS and SSQZ,
 * plus five prefixes that each have an _XSE and an _XXYNSE decimal. Every property is a bare
 * get/set over its own field. Nothing here relates the ZZSZYFP, PTFP, WKP and NSJCTZ pairs to the
 * XJ pair or checks that any of them agree, so whoever builds the row supplies all ten amounts
 * directly.
 */
namespace Model
{
    /// <summary>
    /// 增值税一般纳税人抄税信息汇总表实体类
    /// </summary>
    public class T_ALROLIO_SB_ZZS_SG_FB1
    {
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        /// <summary>
        /// HC_XH is a string, so sorting rows by it is text ordering: "10" comes before "2" unless
        /// the values are padded to equal length.
        /// </summary>
        private string _hc_xh;
        /// <summary>
        /// Each decimal starts at 0m, so a pair left unset looks the same as a pair reported as
        /// zero.
        /// </summary>
        private decimal _zzszyfp_xse;
        private decimal _zzszyfp_xxynse;
        private decimal _ptfp_xse;
        private decimal _ptfp_xxynse;
        private decimal _wkp_xse;
        private decimal _wkp_xxynse;
        private decimal _nsjctz_xse;
        private decimal _nsjctz_xxynse;
        /// <summary>
        /// The XJ pair is stored exactly like the four pairs above it; no code in this class reads
        /// those pairs to fill it.
        /// </summary>
        private decimal _xj_xse;
        private decimal _xj_xxynse;
        /// <summary>
        /// 构造方法
        /// </summary>
        public T_ALROLIO_SB_ZZS_SG_FB1()
        { }

        /// <summary>
        /// 字段
        /// NSRSBM             
        /// </summary>
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        /// <summary>
        /// 字段
        /// SSQS             
        /// </summary>
        public string SSQS
        {
            set { _ssqs = value; }
            get { return _ssqs; }
        }
        /// <summary>
        /// 字段
        /// SSQZ             
        /// </summary>
        public string SSQZ
        {
            set { _ssqz = value; }
            get { return _ssqz; }
        }
        /// <summary>
        /// 字段
        /// HC_XH            
        /// </summary>
        public string HC_XH
        {
            set { _hc_xh = value; }
            get { return _hc_xh; }
        }
        /// <summary>
        /// 字段
        /// ZZSZYFP_XSE      
        /// </summary>
        public decimal ZZSZYFP_XSE
        {
            set { _zzszyfp_xse = value; }
            get { return _zzszyfp_xse; }
        }
        /// <summary>
        /// 字段
        /// ZZSZYFP_XXYNSE   
        /// </summary>
        public decimal ZZSZYFP_XXYNSE
        {
            set { _zzszyfp_xxynse = value; }
            get { return _zzszyfp_xxynse; }
        }
        /// <summary>
        /// 字段
        /// PTFP_XSE         
        /// </summary>
        public decimal PTFP_XSE
        {
            set { _ptfp_xse = value; }
            get { return _ptfp_xse; }
        }
        /// <summary>
        /// 字段
        /// PTFP_XXYNSE      
        /// </summary>
        public decimal PTFP_XXYNSE
        {
            set { _ptfp_xxynse = value; }
            get { return _ptfp_xxynse; }
        }
        /// <summary>
        /// 字段
        /// WKP_XSE          
        /// </summary>
        public decimal WKP_XSE
        {
            set { _wkp_xse = value; }
            get { return _wkp_xse; }
        }
        /// <summary>
        /// 字段
        /// WKP_XXYNSE       
        /// </summary>
        public decimal WKP_XXYNSE
        {
            set { _wkp_xxynse = value; }
            get { return _wkp_xxynse; }
        }
        /// <summary>
        /// 字段
        /// NSJCTZ_XSE       
        /// </summary>
        public decimal NSJCTZ_XSE
        {
            set { _nsjctz_xse = value; }
            get { return _nsjctz_xse; }
        }
        /// <summary>
        /// 字段
        /// NSJCTZ_XXYNSE    
        /// </summary>
        public decimal NSJCTZ_XXYNSE
        {
            set { _nsjctz_xxynse = value; }
            get { return _nsjctz_xxynse; }
        }
        /// <summary>
        /// 字段
        /// XJ_XSE           
        /// </summary>
        public decimal XJ_XSE
        {
            set { _xj_xse = value; }
            get { return _xj_xse; }
        }
        /// <summary>
        /// 字段
        /// XJ_XXYNSE        
        /// </summary>
        public decimal XJ_XXYNSE
        {
            set { _xj_xxynse = value; }
            get { return _xj_xxynse; }
        }
    }
}
