/*
 * Holds one form line, keyed by taxpayer, period, filing date and string line code HC, with eight
 * decimal columns L1 to L8. Every property only reads or writes its own private field, so the
 * class neither validates input nor derives any column from the others.
 */
namespace Model
{
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb09_C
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
           // SSQS, SSQZ and SBRQ are free strings, so checks on order or format between them have
           // to be done by the caller.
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
           // HC compares as text, not as a number: "01" and "1" are different codes, and "10"
           // sorts before "9".
           get { return _hc; }
           set { _hc = value; }
       }
       private decimal _l1;

       public decimal L1
       {
           // Each of L1 to L8 starts at 0 and is stored exactly as assigned. Setting one column
           // never changes another, so any sum or difference across columns has to be computed and
           // assigned outside the class.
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
       private decimal _l6;

       public decimal L6
       {
           get { return _l6; }
           set { _l6 = value; }
       }
       private decimal _l7;

       public decimal L7
       {
           get { return _l7; }
           set { _l7 = value; }
       }
       private decimal _l8;

       public decimal L8
       {
           // Like the other columns, L8 accepts negative values without complaint.
           get { return _l8; }
           set { _l8 = value; }
       }
    }
}
