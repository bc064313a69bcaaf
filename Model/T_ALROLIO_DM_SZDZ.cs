/*
 * Plain data holder with no logic or validation: one class with an empty constructor and eight
 * settable properties, two decimals and six strings.
 */
namespace Model
{
    /// <summary>
    /// T_ALROLIO_DM_SZDZ:实体类
    /// </summary>
    public class T_ALROLIO_DM_SZDZ
    {
        /// <summary>
        /// Nothing is set here, so the strings start as null and the decimals as zero until a
        /// caller assigns them.
        /// </summary>
        public T_ALROLIO_DM_SZDZ()
        { }
        #region Model

        public string ZSXMDM { get; set; }
        public decimal YNSE { get; set; }
        public string ZSXMDM_MC { get; set; }
        public string DZZSXMDM { get; set; }
        public string DZZSXMDM_MC { get; set; }
        public string DZZSPM { get; set; }
        public string DZZSPM_MC { get; set; }
        public decimal HDSL { get; set; }
        #endregion Model

    }
}
