namespace Data_Port.Model
{
    /// <summary>
    /// Plain data holder with no validation. YNSE and HDSL start at zero, so an unset value cannot
    /// be told from a real zero.
    /// </summary>
    public class T_ALROLIO_DM_SZDZ
    {
        private string _zsxmdm;
        private decimal _ynse;
        private string _zsxmdm_mc;
        private string _dzzsxmdm;
        private string _dzzsxmdm_mc;
        private string _dzzspm;
        private string _dzzspm_mc;
        private decimal _hdsl;
        public string ZSXMDM
        {
            get { return _zsxmdm; }
            set { _zsxmdm = value; }
        }
        public decimal YNSE
        {
            get { return _ynse; }
            set { _ynse = value; }
        }
        public string ZSXMDM_MC
        {
            get { return _zsxmdm_mc; }
            set { _zsxmdm_mc = value; }
        }
        public string DZZSXMDM
        {
            get { return _dzzsxmdm; }
            set { _dzzsxmdm = value; }
        }
        public string DZZSXMDM_MC
        {
            get { return _dzzsxmdm_mc; }
            set { _dzzsxmdm_mc = value; }
        }
        public string DZZSPM
        {
            get { return _dzzspm; }
            set { _dzzspm = value; }
        }
        public string DZZSPM_MC
        {
            get { return _dzzspm_mc; }
            set { _dzzspm_mc = value; }
        }
        public decimal HDSL
        {
            get { return _hdsl; }
            set { _hdsl = value; }
        }
        public T_ALROLIO_DM_SZDZ()
        {
        }
    }
}
