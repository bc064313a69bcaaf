/*
 * Holds one tax item code row: item codes, name and two decimal rates, each kept in a private
 * field behind a get/set property. DataImportService.Add_ZSPM takes one of these and passes it to
 * the data layer.
 */
namespace Data_Port.Model
{
    /// <summary>
    /// T_ALROLIO_DM_ZSPM:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class T_ALROLIO_DM_ZSPM
    {
        #region Model

        private string _zsxmdm;
        private string _zspmdm;
        private string _zspmmc;
        /// <summary>
        /// Both rate fields are decimals with no initializer, so an unset rate reads as 0, not
        /// null.
        /// </summary>
        private decimal _sl;
        private decimal _zsl;
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string ZSXMDM
        {
            set
            {
                _zsxmdm = value;
            }
            get
            {
                return _zsxmdm;
            }
        }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string ZSPMDM
        {
            set
            {
                _zspmdm = value;
            }
            get
            {
                return _zspmdm;
            }
        }
        /// <summary>
        /// 征收品目名称
        /// </summary>
        public string ZSPMMC
        {
            set
            {
                _zspmmc = value;
            }
            get
            {
                return _zspmmc;
            }
        }
        /// <summary>
        /// 固定（标准）税率
        /// </summary>
        public decimal SL
        {
            set
            {
                _sl = value;
            }
            get
            {
                return _sl;
            }
        }
        /// <summary>
        /// 定额税率
        /// </summary>
        public decimal ZSL
        {
            set
            {
                _zsl = value;
            }
            get
            {
                return _zsl;
            }
        }

        #endregion Model
    }
}
