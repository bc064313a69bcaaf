/*
 * Holds one filing row: identifying strings, a code, and a series of decimal amounts and rates.
 * Every property only reads or writes its own field, and no property is computed from another. Any
 * totals, products or differences between the amounts must be worked out and assigned by the
 * caller. Strings start as null and decimals as 0.
 */
namespace Model
{
   public class T_ALROLIO_SB_QYSDS_B
    {
       /// <summary>
       /// 纳税人识别码
       /// </summary>
       private string _nsrsbm;
       public string NSRSBM
       {
           get { return _nsrsbm; }
           set { _nsrsbm = value; }
       }
       private string _ssqs;

       /// <summary>
       /// SSQS, SSQZ and SBRQ are plain strings with no format or order check, so an end before a
       /// start, or an empty value, is stored unchanged.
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
       private string _zspm;

       /// <summary>
       /// ZSPM_DM reads and writes the field _zspm, whose name differs from the property's;
       /// searches for the field name will not find the property.
       /// </summary>
       public string ZSPM_DM
       {
           get { return _zspm; }
           set { _zspm = value; }
       }
       private decimal _srze_je;

       public decimal SRZE_JE
       {
           get { return _srze_je; }
           set { _srze_je = value; }
       }
       private decimal _sryssdl;

       public decimal SRYSSDL
       {
           get { return _sryssdl; }
           set { _sryssdl = value; }
       }
       private decimal _srynssde_je;

       /// <summary>
       /// SRYNSSDE_JE is stored on its own and is not derived from SRZE_JE and SRYSSDL here. For
       /// example, setting SRZE_JE to 1000 and SRYSSDL to 0.1 leaves SRYNSSDE_JE at whatever it
       /// held before, 0 on a new instance.
       /// </summary>
       public decimal SRYNSSDE_JE
       {
           get { return _srynssde_je; }
           set { _srynssde_je = value; }
       }
       private decimal _cbfyze_je;

       public decimal CBFYZE_JE
       {
           get { return _cbfyze_je; }
           set { _cbfyze_je = value; }
       }
       private decimal _cbyssdl;

       public decimal CBYSSDL
       {
           get { return _cbyssdl; }
           set { _cbyssdl = value; }
       }
       private decimal _cbynssde_je;

       /// <summary>
       /// CBYNSSDE_JE is likewise independent of CBFYZE_JE and CBYSSDL; changing either input does
       /// not change it.
       /// </summary>
       public decimal CBYNSSDE_JE
       {
           get { return _cbynssde_je; }
           set { _cbynssde_je = value; }
       }
       private decimal _jfzcze_je;

       public decimal JFZCZE_JE
       {
           get { return _jfzcze_je; }
           set { _jfzcze_je = value; }
       }
       private decimal _jfyssdl;

       public decimal JFYSSDL
       {
           get { return _jfyssdl; }
           set { _jfyssdl = value; }
       }
       private decimal _hssr_je;

       public decimal HSSR_JE
       {
           get { return _hssr_je; }
           set { _hssr_je = value; }
       }
       private decimal _ynssde_je;

       public decimal YNSSDE_JE
       {
           get { return _ynssde_je; }
           set { _ynssde_je = value; }
       }
       private decimal _sl;

       /// <summary>
       /// SL accepts any decimal, negative or above 1, because the setter performs no range check.
       /// </summary>
       public decimal SL
       {
           get { return _sl; }
           set { _sl = value; }
       }
       private decimal _ynsdse_je;

       public decimal YNSDSE_JE
       {
           get { return _ynsdse_je; }
           set { _ynsdse_je = value; }
       }
       private decimal _jmsdse_je;

       public decimal JMSDSE_JE
       {
           get { return _jmsdse_je; }
           set { _jmsdse_je = value; }
       }
       private decimal _yjsdse_je;

       public decimal YJSDSE_JE
       {
           get { return _yjsdse_je; }
           set { _yjsdse_je = value; }
       }
       private decimal _qjse_je;

       public decimal QJSE_JE
       {
           get { return _qjse_je; }
           set { _qjse_je = value; }
       }
       private decimal _ybtse_je;

       /// <summary>
       /// YBTSE_JE is not recomputed from YNSDSE_JE, JMSDSE_JE, YJSDSE_JE or QJSE_JE. Keeping it
       /// consistent with them is up to whoever fills the object.
       /// </summary>
       public decimal YBTSE_JE
       {
           get { return _ybtse_je; }
           set { _ybtse_je = value; }
       }
    }
}
