/*
 * Holds one filing row: identifying strings, an int LB and a series of decimal amounts. Each
 * property is a plain pass-through to its private field, so the class does no validation and
 * derives no value from another. Strings start as null, while LB and every amount start as 0,
 * which reads the same as an explicit zero.
 */
namespace Model
{
   public class T_ALROLIO_SB_ZZS_XGM_ZB
    {
       /// <summary>
       /// 纳税人识别码
       /// </summary>
       private string _nsrsbm;

       /// <summary>
       /// NSRSBM accepts null or any text; the class does not check length or characters.
       /// </summary>
       public string NSRSBM
       {
           get { return _nsrsbm; }
           set { _nsrsbm = value; }
       }

       private string _ssqs;

       /// <summary>
       /// SSQS, SSQZ and SBRQ are stored as strings, so comparing periods or dates requires parsing
       /// outside this class.
       /// </summary>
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

       private int _lb;

       /// <summary>
       /// LB is an int with default 0, so a category never set cannot be told apart from category
       /// 0.
       /// </summary>
       public int LB
       {
           get { return _lb; }
           set { _lb = value; }
       }

       private decimal _zzshwlw_je;
       /// <summary>
       /// 增值税货物劳务金额
       /// </summary>
       public decimal ZZSHWLW_JE
       {
           get { return _zzshwlw_je; }
           set { _zzshwlw_je = value; }
       }

       private decimal _ysdkzyfpbhs_je;

       /// <summary>
       /// Each amount below is independent; setting one never adjusts another.
       /// </summary>
       public decimal YSDKZYFPBHS_JE
       {
           get { return _ysdkzyfpbhs_je; }
           set { _ysdkzyfpbhs_je = value; }
       }

       private decimal _skqkjptfpbhs_je;

       public decimal SKQKJPTFPBHS_JE
       {
           get { return _skqkjptfpbhs_je; }
           set { _skqkjptfpbhs_je = value; }
       }

       private decimal _xssygdzcbhs_je;

       public decimal XSSYGDZCBHS_JE
       {
           get { return _xssygdzcbhs_je; }
           set { _xssygdzcbhs_je = value; }
       }

       private decimal _gdzcdkzyfpbhs_je;

       public decimal GDZCDKZYFPBHS_JE
       {
           get { return _gdzcdkzyfpbhs_je; }
           set { _gdzcdkzyfpbhs_je = value; }
       }

       private decimal _mshwlw_je;

       public decimal MSHWLW_JE
       {
           get { return _mshwlw_je; }
           set { _mshwlw_je = value; }
       }

       private decimal _msdkzyfpbhs_je;

       public decimal MSDKZYFPBHS_JE
       {
           get { return _msdkzyfpbhs_je; }
           set { _msdkzyfpbhs_je = value; }
       }

       private decimal _ckms_je;

       public decimal CKMS_JE
       {
           get { return _ckms_je; }
           set { _ckms_je = value; }
       }

       private decimal _ckdkzyfpbhs_je;

       public decimal CKDKZYFPBHS_JE
       {
           get { return _ckdkzyfpbhs_je; }
           set { _ckdkzyfpbhs_je = value; }
       }

       private decimal _yn_se;

       public decimal YN_SE
       {
           get { return _yn_se; }
           set { _yn_se = value; }
       }

       private decimal _jm_se;

       public decimal JM_SE
       {
           get { return _jm_se; }
           set { _jm_se = value; }
       }

       private decimal _ynhj_se;

       /// <summary>
       /// YNHJ_SE is not the result of YN_SE and JM_SE here. For example, setting YN_SE to 100 and
       /// JM_SE to 20 leaves YNHJ_SE at its previous value.
       /// </summary>
       public decimal YNHJ_SE
       {
           get { return _ynhj_se; }
           set { _ynhj_se = value; }
       }

       private decimal _yj_se;

       public decimal YJ_SE
       {
           get { return _yj_se; }
           set { _yj_se = value; }
       }

       private decimal _ybt_se;

       /// <summary>
       /// YBT_SE is also not derived from YNHJ_SE and YJ_SE, and negative values are stored without
       /// complaint.
       /// </summary>
       public decimal YBT_SE
       {
           get { return _ybt_se; }
           set { _ybt_se = value; }
       }
    }
}
