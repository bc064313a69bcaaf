/*
 * Holds four string values, NSRSBM, SSQS, BBDM and BBMC, as a plain data record. Each property
 * reads and writes its own private field with no checks or conversion, so a null is stored as
 * given.
 */
namespace Model
{
    public class T_ALROLIO_Partition
    {
        private string _nsrsbm;
        private string _ssqs;
        private string _bbdm;
        private string _bbmc;
        public string NSRSBM
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        public string SSQS
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        public string BBDM
        {
            get { return _bbdm; }
            set { _bbdm = value; }
        }
        public string BBMC
        {
            get { return _bbmc; }
            set { _bbmc = value; }
        }
    }
}
