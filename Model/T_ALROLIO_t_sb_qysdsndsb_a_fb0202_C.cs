/*
 * Holds one line of a form, keyed by taxpayer, period, filing date and a line code HC, with a
 * single decimal JE. Each property simply stores and returns its field.
 */
namespace Model
{
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C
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
           // HC is a string, so line codes compare as text: "10" sorts before "9", and "01" is not
           // equal to "1".
           get { return _hc; }
           set { _hc = value; }
       }
       private decimal _je;

       public decimal JE
       {
           get { return _je; }
           set { _je = value; }
       }
    }
}
