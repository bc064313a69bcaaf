/*
 * Carries one keyed record with an int key, an int link to another record, a string code and three
 * decimal values. Every setter stores its value exactly as given.
 */
namespace Model
{
   public class T_ALROLIO_FA_FAZ
    {
       /// <summary>
       /// Zid and Faid default to 0, so a new instance reads as key 0 until a value is assigned.
       /// </summary>
       private int _zid;
       private int _faid;
       private string _gmjjhydm;
       private decimal _bzmrz;
       private decimal _faz_mrsx;
       private decimal _faz_mrxx;

       /// <summary>
       /// 主键
       /// </summary>
       public int Zid
       {
           get { return _zid; }
           set { _zid = value; }
       }
       /// <summary>
       /// 参照方案主表中的Faid主键
       /// </summary>
       public int Faid
       {
           get { return _faid; }
           set { _faid = value; }
       }
       /// <summary>
       /// 工业企业的国民经济行业代码
       /// </summary>
       public string Gmjjhydm
       {
           get { return _gmjjhydm; }
           set { _gmjjhydm = value; }
       }
       /// <summary>
       /// 参数默认值
       /// </summary>
       public decimal Bzmrz
       {
           get { return _bzmrz; }
           set { _bzmrz = value; }
       }
       /// <summary>
       /// 默认上限
       /// </summary>
       public decimal Faz_mrsx
       {
           get { return _faz_mrsx; }
           set { _faz_mrsx = value; }
       }
       /// <summary>
       /// 默认下限
       /// </summary>
       public decimal Faz_mrxx
       {
           get { return _faz_mrxx; }
           set { _faz_mrxx = value; }
       }
    }
}
