namespace Model
{
   /// <summary>
   /// 企业所得税年度申报表A类附表四的一行：第1至11列金额。
   /// </summary>
   public class T_ALROLIO_t_sb_qysdsndsb_a_fb04_C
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
       private decimal _l1;

       public decimal L1
       {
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
           get { return _l8; }
           set { _l8 = value; }
       }
       private decimal _l9;

       public decimal L9
       {
           get { return _l9; }
           set { _l9 = value; }
       }
       private decimal _l10;

       public decimal L10
       {
           get { return _l10; }
           set { _l10 = value; }
       }
       private decimal _l11;

       public decimal L11
       {
           get { return _l11; }
           set { _l11 = value; }
       }
    }
}
