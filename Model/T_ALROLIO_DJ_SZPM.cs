/*
 * Holds five string values as a plain data record: an NSRSBM value plus the ZSXMDM and ZSPMDM
 * codes, each paired with a _MC text field. Every property reads and writes its own private field
 * with no checks, so null and empty strings pass through unchanged.
 */
namespace Model
{
    public class T_ALROLIO_DJ_SZPM
    {
        private string _nsrsbm;
        private string _ZSXMDM;
        private string _ZSXMDM_MC;
        private string _ZSPMDM;
        private string _ZSPMDM_MC;
        public string NSRSBM
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        public string ZSXMDM
        {
            get { return _ZSXMDM; }
            set { _ZSXMDM = value; }
        }
        public string ZSXMDM_MC
        {
            get { return _ZSXMDM_MC; }
            set { _ZSXMDM_MC = value; }
        }
        public string ZSPMDM
        {
            get { return _ZSPMDM; }
            set { _ZSPMDM = value; }
        }
        public string ZSPMDM_MC
        {
            get { return _ZSPMDM_MC; }
            set { _ZSPMDM_MC = value; }
        }
    }
}
