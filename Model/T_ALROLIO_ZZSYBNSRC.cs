/*
 * Holds one line of a filing record: an int record number, taxpayer and period strings, an int
 * line number, a decimal total, a filing date string and a DateTime. The System import is used
 * only for the DateTime of DRRQ. Every property directly gets or sets its field with no checks.
 */
using System;

namespace Model
{
  public  class T_ALROLIO_ZZSYBNSRC
    {
      private int _sb_xh;
      /// <summary>
      /// 申报记录序号
      /// </summary>
      public int SB_XH
      {
          get { return _sb_xh; }
          set { _sb_xh = value; }
      }
      private string _nsrsbh;
      /// <summary>
      /// 纳税人识别号
      /// </summary>
      public string NSRSBM
      {
          // NSRSBM reads and writes the field _nsrsbh; the property and field names differ by one
          // letter.
          get { return _nsrsbh; }
          set { _nsrsbh = value; }
      }
      private string _ssqs;
      /// <summary>
      /// 所属期间开始
      /// </summary>
      public string SSQS
      {
          get { return _ssqs; }
          set { _ssqs = value; }
      }
      private string _ssqz;
      /// <summary>
      /// 所属期间结束
      /// </summary>
      public string SSQZ
      {
          get { return _ssqz; }
          set { _ssqz = value; }
      }
      private int _hc_xh;
      /// <summary>
      /// 行次序号
      /// </summary>
      public int HC_XH
      {
          // HC_XH is an int, so line ordering is numeric, and an unset line number reads as 0.
          get { return _hc_xh; }
          set { _hc_xh = value; }
      }
      private decimal _ljs;
      /// <summary>
      /// 累计数(进项数据无效金额总额)
      /// </summary>
      public decimal LJS
      {
          get { return _ljs; }
          set { _ljs = value; }
      }
      private string _sbrq;
      /// <summary>
      /// 申报日期
      /// </summary>
      public string SBRQ
      {
          get { return _sbrq; }
          set { _sbrq = value; }
      }
      private DateTime _drrq;
      /// <summary>
      /// 日期入库时间
      /// </summary>
      public DateTime DRRQ
      {
          // Until assigned, DRRQ returns DateTime.MinValue, not null, so a missing import time has
          // to be detected by comparing against that value.
          get { return _drrq; }
          set { _drrq = value; }
      }
    }
}
