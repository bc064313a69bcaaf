namespace Model
{
   /// <summary>
   /// 企业所得税年度申报表A类附表三的一行：调增、调减金额。
   /// </summary>
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb03_C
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
       private decimal _tjje;

       public decimal TJJE
       {
           get { return _tjje; }
           set { _tjje = value; }
       }
       private decimal _tzje;

       public decimal TZJE
       {
           get { return _tzje; }
           set { _tzje = value; }
       }
       private decimal _zzje;

       public decimal ZZJE
       {
           get { return _zzje; }
           set { _zzje = value; }
       }
       private decimal _ssje;

       public decimal SSJE
       {
           get { return _ssje; }
           set { _ssje = value; }
       }
    }
}
