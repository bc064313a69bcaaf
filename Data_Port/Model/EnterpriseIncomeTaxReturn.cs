/*
 * Holds one enterprise income tax return as a plain record. Each public property reads and writes
 * exactly one private backing field, with no validation, rounding or conversion, so whatever a
 * caller assigns is returned unchanged. Identity, period and date values are kept as strings,
 * amounts and rates as decimal, and one code as int. No member depends on another, so properties
 * can be set in any order. Unset strings read back as null and unset numbers as zero.
 */
namespace Data_Port.Model
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）
    /// </summary>
    public class EnterpriseIncomeTaxReturn
    {
        /// <summary>
        /// 纳税人识别号统一社会信用代码
        /// </summary>
        private string _nsrsbm;//纳税人识别号统一社会信用代码
        /// <summary>
        /// 所属日期起始时间 
        /// </summary>
        private string _ssqs;//所属日期起始时间
        /// <summary>
        /// 所属日期结束时间 
        /// </summary>
        private string _ssqz;
        /// <summary>
        /// 填报日期 
        /// </summary>
        private string _sbrq;
        /// <summary>
        /// 申报表类型 ，A（A类），B（B类） 
        /// </summary>
        private string _zspm;
        /// <summary>
        /// An undocumented integer exposed through Category; it stays zero until assigned.
        /// </summary>
        private int _lb;

        /// <summary>
        /// 营业收入（填至元，保留两位小数） 
        /// </summary>
        private decimal _yysr_je;//营业收入（填至元，保留两位小数） 
        /// <summary>
        /// 营业成本（填至元，保留两位小数） 
        /// </summary>
        private decimal _yycb_je;
        /// <summary>
        /// 利润总额（填至元，保留两位小数） 
        /// </summary>
        private decimal _lrze_je;
        /// <summary>
        /// 税率（%） 
        /// </summary>
        private decimal _sl;
        /// <summary>
        /// 应纳税所得额（填至元，保留两位小数） 
        /// </summary>
        private decimal _ynsdse_je;
        /// <summary>
        /// 减免所得额（填至元，保留两位小数） 
        /// </summary>
        private decimal _jmsdse_je;
        /// <summary>
        /// 已缴所得额（填至元，保留两位小数） 
        /// </summary>
        private decimal _yjsdse_je;
        /// <summary>
        /// 前期应补退所得额（填至元，保留两位小数） 
        /// </summary>
        private decimal _qjse_je;
        /// <summary>
        /// 本期应补退所得额（填至元，保留两位小数） 
        /// </summary>
        private decimal _bqybtse_je;
        /// <summary>
        /// 上年度应纳所得额 
        /// </summary>
        private decimal _sndynssde_je;
        /// <summary>
        /// 本月（季）应纳所得额 
        /// </summary>
        private decimal _byynssde_je;
        /// <summary>
        /// 本月（季）税率 
        /// </summary>
        private decimal _bysl;
        /// <summary>
        /// 本月（季）应纳所得额 
        /// </summary>
        private decimal _byynsdse_je;
        /// <summary>
        /// 本季发生（国家非限制和禁止行业）小型微利企业需要补缴的所得额 
        /// </summary>
        private decimal _byqdyjsdse_je;
        /// <summary>
        /// 总机构分摊本期所得税总额（填至元，保留两位小数） 
        /// </summary>
        private decimal _zjgftsdse_je;
        /// <summary>
        /// 总机构已经分摊预缴所得税总额（填至元，保留两位小数） 
        /// </summary>
        private decimal _zyczjzfpsksdse_je;
        /// <summary>
        ///  财政集中分摊本期所得税总额（填至元，保留两位小数） 
        /// </summary>
        private decimal _fzgftsdse_je;
        /// <summary>
        /// 分值比例	
        /// </summary>
        private decimal _fpbl;
        /// <summary>
        /// 分摊所得税额（填至元，保留两位小数） 
        /// </summary>
        private decimal _fpsdse_je;

        /// <summary>
        /// Stored as given; no length or format check is applied, and it reads null until set.
        /// </summary>
        public string TaxpayerId
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        /// <summary>
        /// The period bounds and the declaration date are plain strings. Nothing here parses them
        /// or checks that the start precedes the end.
        /// </summary>
        public string TaxPeriodStart
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        public string TaxPeriodEnd
        {
            get { return _ssqz; }
            set { _ssqz = value; }
        }
        public string DeclarationDate
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }
        /// <summary>
        /// Backs the field documented as the return type (A or B); the setter accepts any string,
        /// not only those two letters.
        /// </summary>
        public string LevyItemCode
        {
            get { return _zspm; }
            set { _zspm = value; }
        }

        public int Category
        {
            get { return _lb; }
            set { _lb = value; }
        }
        /// <summary>
        /// Amounts keep whatever scale is assigned, because the two-decimal rule in the field docs
        /// is not enforced. For example, 100.005m stays 100.005m rather than becoming 100.01m.
        /// </summary>
        public decimal OperatingRevenue
        {
            get { return _yysr_je; }
            set { _yysr_je = value; }
        }
        public decimal OperatingCost
        {
            get { return _yycb_je; }
            set { _yycb_je = value; }
        }
        public decimal TotalProfit
        {
            get { return _lrze_je; }
            set { _lrze_je = value; }
        }
        /// <summary>
        /// Backs the field documented as a percentage, and nothing here scales it. A caller reading
        /// 25 must divide by 100 before applying it to an amount.
        /// </summary>
        public decimal TaxRate
        {
            get { return _sl; }
            set { _sl = value; }
        }
        public decimal TaxPayableAmount
        {
            get { return _ynsdse_je; }
            set { _ynsdse_je = value; }
        }
        public decimal TaxReliefAmount
        {
            get { return _jmsdse_je; }
            set { _jmsdse_je = value; }
        }
        public decimal PrepaidTaxAmount
        {
            get { return _yjsdse_je; }
            set { _yjsdse_je = value; }
        }
        /// <summary>
        /// Reads and writes _qjse_je, the field documented as the prior-period amount due or
        /// refundable.
        /// </summary>
        public decimal CumulativeTaxAmount
        {
            get { return _qjse_je; }
            set { _qjse_je = value; }
        }
        public decimal CurrentPeriodNetTax
        {
            get { return _bqybtse_je; }
            set { _bqybtse_je = value; }
        }
        /// <summary>
        /// Like BYYNSSDE_JE and BYSL below, this property keeps the field's abbreviated name. It
        /// backs the field documented as the previous year's taxable amount.
        /// </summary>
        public decimal SNDYNSSDE_JE
        {
            get { return _sndynssde_je; }
            set { _sndynssde_je = value; }
        }
        public decimal BYYNSSDE_JE
        {
            get { return _byynssde_je; }
            set { _byynssde_je = value; }
        }
        /// <summary>
        /// The monthly or quarterly counterpart of TaxRate, stored independently; setting one does
        /// not update the other.
        /// </summary>
        public decimal BYSL
        {
            get { return _bysl; }
            set { _bysl = value; }
        }
        /// <summary>
        /// Backs _byynsdse_je, which is separate from _byynssde_je behind BYYNSSDE_JE even though
        /// both carry the same documentation, so the two can hold different values.
        /// </summary>
        public decimal CurrentYearTaxPayable
        {
            get { return _byynsdse_je; }
            set { _byynsdse_je = value; }
        }
        public decimal CumulativePrepaidTax
        {
            get { return _byqdyjsdse_je; }
            set { _byqdyjsdse_je = value; }
        }
        public decimal HeadOfficeAllocatedTax
        {
            get { return _zjgftsdse_je; }
            set { _zjgftsdse_je = value; }
        }
        public decimal PolicyAllocatedTax
        {
            // Backs _zyczjzfpsksdse_je, documented as the total already allocated and prepaid by
            // the head office. BranchAllocatedTax backs the field documented as the fiscally
            // centralised allocation.
            get { return _zyczjzfpsksdse_je; }
            set { _zyczjzfpsksdse_je = value; }
        }
        public decimal BranchAllocatedTax
        {
            get { return _fzgftsdse_je; }
            set { _fzgftsdse_je = value; }
        }
        /// <summary>
        /// The ratio and AllocatedTax are stored separately. Nothing multiplies the ratio by a
        /// total to derive the allocated tax, so each must be set explicitly.
        /// </summary>
        public decimal AllocationRatio
        {
            get { return _fpbl; }
            set { _fpbl = value; }
        }
        public decimal AllocatedTax
        {
            get { return _fpsdse_je; }
            set { _fpsdse_je = value; }
        }

    }
}
