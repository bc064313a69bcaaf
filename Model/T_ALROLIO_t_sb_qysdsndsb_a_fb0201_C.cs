namespace Model
{
   /// <summary>
   /// 企业所得税年度申报表A类附表二(1)的一行：一个行次一个金额。
   /// </summary>
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C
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
           get { return _je; }
           set { _je = value; }
       }
    }
}
