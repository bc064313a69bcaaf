/*
 * Holds one check result row: an int key, taxpayer and period strings, an item id and name, a
 * decimal value and a DateTime. The System import is used only for the DateTime of Jcsj. Each
 * property simply returns or replaces its backing field, so the object keeps no rules of its own
 * and may hold any mix of values.
 */
using System;

namespace Model
{
    public class T_ALROLIO_JCJG_ZD
    {
       /// <summary>
       /// The ints and the decimal cannot be null, so a fresh instance reports Zjid, Zdid and Jcz
       /// as 0 rather than as missing.
       /// </summary>
       private int _zjid;
       private string _nsrsbm;
       private string _nsrmc;
       /// <summary>
       /// The period bounds are strings, not dates, so the setters accept any text or null.
       /// Comparing or ordering periods needs parsing by the caller, and Ssqs is not checked
       /// against Ssqz.
       /// </summary>
       private string _ssqs;
       private string _ssqz;
       private int _zdid;
       private string _zdmc;
       private decimal _jcz;
       /// <summary>
       /// Until assigned, _jcsj holds DateTime.MinValue rather than null, so code testing for a
       /// missing check time has to compare against that value.
       /// </summary>
       private DateTime _jcsj;

        /// <summary>
        ///主键ID
        /// </summary>
        public int Zjid
        {
            get { return _zjid; }
            set { _zjid=value; }
        }
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        public string Nsrsbm
        {
            get { return _nsrsbm; }
            set { _nsrsbm=value; }
        }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string Nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc=value; }
        }
        /// <summary>
        /// 所属期始
        /// </summary>
        public string Ssqs
        {
            get { return _ssqs; }
            set { _ssqs=value; }
        }
        /// <summary>
        /// 所属期止
        /// </summary>
        public string Ssqz
        {
            get { return _ssqz; }
            set { _ssqz=value; }
        }
        /// <summary>
        /// 指定ID
        /// </summary>
        public int Zdid
        {
            get { return _zdid; }
            set { _zdid=value; }
        }
        /// <summary>
        /// 指定名称
        /// </summary>
        public string Zdmc
        {
            get { return _zdmc; }
            set { _zdmc=value; }
        }
        /// <summary>
        /// 检查值
        /// </summary>
        public decimal Jcz
        {
            get { return _jcz; }
            set { _jcz=value; }
        }
        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime Jcsj
        {
            get { return _jcsj; }
            set { _jcsj=value; }
        }
    }
}
