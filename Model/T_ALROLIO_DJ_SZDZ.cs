/*
 * Holds one row of taxpayer-level values as plain mutable data. Each public property reads and
 * writes its own private field directly, with no validation, conversion or link between
 * properties. Any agreement between a code field and its matching _MC name field is left to
 * whoever fills the object.
 */
namespace Model
{
    public class T_ALROLIO_DJ_SZDZ
    {

        #region Model
        /// <summary>
        /// The string fields start as null and the decimal fields YNSE and HDSL start at 0m, so an
        /// object that was never filled reads back nulls and zeros rather than throwing.
        /// </summary>
        private string _nsrsbm;
        private string _zsxmdm;
        private decimal _ynse;
        private string _zsxmdm_mc;
        private string _dzzsxmdm;
        private string _dzzsxmdm_mc;
        private string _dzzspm;
        private string _dzzspm_mc;
        private decimal _hdsl;
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string ZSXMDM
        {
            set { _zsxmdm = value; }
            get { return _zsxmdm; }
        }
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal YNSE
        {
            set { _ynse = value; }
            get { return _ynse; }
        }
        /// <summary>
        /// 征收项目名称
        /// </summary>
        public string ZSXMDM_MC
        {
            set { _zsxmdm_mc = value; }
            get { return _zsxmdm_mc; }
        }
        /// <summary>
        /// Stored and returned exactly as given; null and an empty string stay distinct, and
        /// nothing here checks DZZSXMDM against DZZSXMDM_MC.
        /// </summary>
        public string DZZSXMDM
        {
            set { _dzzsxmdm = value; }
            get { return _dzzsxmdm; }
        }
        /// <summary>
        /// 电子字典征收项目名称
        /// </summary>
        public string DZZSXMDM_MC
        {
            set { _dzzsxmdm_mc = value; }
            get { return _dzzsxmdm_mc; }
        }
        /// <summary>
        /// 征收品目
        /// </summary>
        public string DZZSPM
        {
            set { _dzzspm = value; }
            get { return _dzzspm; }
        }
        /// <summary>
        /// 征收品目名称
        /// </summary>
        public string DZZSPM_MC
        {
            set { _dzzspm_mc = value; }
            get { return _dzzspm_mc; }
        }
        /// <summary>
        /// 核定税率
        /// </summary>
        public decimal HDSL
        {
            // Any decimal is accepted, including negatives, since the setter enforces no range.
            set { _hdsl = value; }
            get { return _hdsl; }
        }
        #endregion Model
    }
}
