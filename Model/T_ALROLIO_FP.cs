/*
 * Holds one record of text and nullable decimal values, with NSRSBM, FPHM, FPDM, KPRQ, SSQS and
 * KPLX kept as strings. Only the JE and SE setters do more than store the value given.
 */
namespace Model
{
    public class T_ALROLIO_FP
    {
        private string _nsrsbm;
        private decimal? _je;
        private decimal? _se;
        private string _fphm;
        private string _fpdm;
        private string _kprq;
        private string _ssqs;
        private string _kplx;
        public string NSRSBM
        {
            get { return _nsrsbm; }
            set { _nsrsbm = value; }
        }
        public decimal? JE
        {
            get { return _je; }
            // A null assignment is stored as 0, so once JE has been set it always reads a number;
            // before any set it is still null.
            set { _je = value == null ? 0 : value; }
        }
        public decimal? SE
        {
            get { return _se; }
            // The value is stored as given: zero stays zero, and null stays null because a lifted
            // comparison of null with 0 is false.
            set { _se = value == 0 ? 0 : value; }
        }
        public string FPHM
        {
            get { return _fphm; }
            set { _fphm = value; }
        }
        public string FPDM
        {
            get { return _fpdm; }
            set { _fpdm = value; }
        }
        public string KPRQ
        {
            get { return _kprq; }
            set { _kprq = value; }
        }
        public string SSQS
        {
            get { return _ssqs; }
            set { _ssqs = value; }
        }
        public string KPLX
        {
            get { return _kplx; }
            set { _kplx = value; }
        }
    }
}
