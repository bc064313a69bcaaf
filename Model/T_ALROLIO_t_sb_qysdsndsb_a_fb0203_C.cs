/*
 * Holds one form line with the same fields as T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C: identifying
 * strings, a string line code HC and one decimal JE, all as plain pass-through properties.
 */
namespace Model
{
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C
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
           get { return _hc; }
           set { _hc = value; }
       }
       private decimal _je;

       public decimal JE
       {
           // JE defaults to 0, so a line whose amount was never set looks the same as a line with
           // a zero amount.
           get { return _je; }
           set { _je = value; }
       }
    }
}
