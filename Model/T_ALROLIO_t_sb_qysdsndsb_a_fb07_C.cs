/*
 * Holds one form line, keyed by taxpayer, period, filing date and string line code HC, with five
 * decimal columns L1 to L5. Each property is a plain pass-through to its field, and nothing is
 * validated.
 */
namespace Model
{
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb07_C
    {
       private string _nsrsbm;

       public string NSRSBM
       {
           get { return _nsrsbm; }
           set { _nsrsbm = value; }
       }
       private string _ssqs;

       public string SSQS
       {
           get { return _ssqs; }
           set { _ssqs = value; }
       }
       private string _ssqz;

       public string SSQZ
       {
           get { return _ssqz; }
           set { _ssqz = value; }
       }
       private string _sbrq;

       public string SBRQ
       {
           get { return _sbrq; }
           set { _sbrq = value; }
       }
       private string _hc;

       public string HC
       {
           // As a string, HC orders as text, so "10" comes before "9" unless the caller sorts
           // numerically.
           get { return _hc; }
           set { _hc = value; }
       }
       private decimal _l1;

       public decimal L1
       {
           // L1 to L5 are independent of one another; no total or relation between the columns is
           // computed or checked here, and all start at 0.
           get { return _l1; }
           set { _l1 = value; }
       }
       private decimal _l2;

       public decimal L2
       {
           get { return _l2; }
           set { _l2 = value; }
       }
       private decimal _l3;

       public decimal L3
       {
           get { return _l3; }
           set { _l3 = value; }
       }
       private decimal _l4;

       public decimal L4
       {
           get { return _l4; }
           set { _l4 = value; }
       }
       private decimal _l5;

       public decimal L5
       {
           get { return _l5; }
           set { _l5 = value; }
       }
    }
}
