using System;

namespace Data_Port.Model
{
	/// <summary>
	/// T_ALROLIO_NSRXX:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class T_ALROLIO_NSRXX
	{
		#region Model
		/// <summary>
		/// Plain value holder with no validation. Every string field stays null until set, and each
		/// setter stores exactly what it is given.
		/// </summary>
		private string _nsrnbm;
		private string _nsrnm;
		private string _nsrsbm;
		private string _nsrmc;
		/// <summary>
		/// An unset Dbrq holds DateTime.MinValue, not null, so a missing registration date reads as
		/// that earliest date.
		/// </summary>
		private DateTime _dbrq;
		private string _zgydm;
		private string _zgymc;
		private string _swjgdm;
		private string _swjgmc;
		private string _ztdm;
		private string _ztsm;
		private string _djlxdm;
		private string _djlxmc;
		private string _gmjjhydm;
		private string _gmjjhymc;
		private string _zzsnslxdm;
		private string _zzsnslxmc;
		private string _zclxdm;
		private string _zclxmc;
		private string _fddbr;
		private string _zynr;
		private string _scjydz;
		private string _zcdz;
		/// <summary>
		/// Zczb is held as text, so no numeric range, currency or format is enforced here.
		/// </summary>
		private string _zczb;
		private string _lsgxdm;
		private string _lsgxmc;
		/// <summary>
		/// Lrrq is a string, unlike Dbrq, so its format is whatever the caller supplies and nothing
		/// here parses or checks it.
		/// </summary>
		private string _lrrq;
		private string _khyh;
		private string _yhzh;
		private string _bbh;
        /// <summary>
        /// Bs defaults to 0 when never set, so an unset value cannot be told from an explicit 0.
        /// </summary>
        private int _bs;
		/// <summary>
		/// 纳税人内部码
		/// </summary>
		public string Nsrnbm
		{
			set{ _nsrnbm=value;}
			get{return _nsrnbm;}
		}
		/// <summary>
		/// 纳税人户名
		/// </summary>
		public string Nsrnm
		{
			set{ _nsrnm=value;}
			get{return _nsrnm;}
		}
		/// <summary>
		/// 纳税人识别码
		/// </summary>
		public string Nsrsbm
		{
			// DataImportService.Update_NSRXX takes nsrsbm as a separate argument, so this property
			// and that argument can differ.
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		/// <summary>
		/// 纳税人名称
		/// </summary>
		public string Nsrmc
		{
			set{ _nsrmc=value;}
			get{return _nsrmc;}
		}
		/// <summary>
		/// 登记日期
		/// </summary>
		public DateTime Dbrq
		{
			set{ _dbrq=value;}
			get{return _dbrq;}
		}
		/// <summary>
		/// 主管对象代码
		/// </summary>
		public string Zgydm
		{
			set{ _zgydm=value;}
			get{return _zgydm;}
		}
		/// <summary>
		/// 主管对象名称
		/// </summary>
		public string Zgymc
		{
			set{ _zgymc=value;}
			get{return _zgymc;}
		}
		/// <summary>
		/// 税务机关代码
		/// </summary>
		public string Swjgdm
		{
			set{ _swjgdm=value;}
			get{return _swjgdm;}
		}
		/// <summary>
		/// 税务机关名称
		/// </summary>
		public string Swjgmc
		{
			set{ _swjgmc=value;}
			get{return _swjgmc;}
		}
		/// <summary>
		/// 状态代码
		/// </summary>
		public string Ztdm
		{
			set{ _ztdm=value;}
			get{return _ztdm;}
		}
		/// <summary>
		/// 状态说明
		/// </summary>
		public string Ztsm
		{
			set{ _ztsm=value;}
			get{return _ztsm;}
		}
		/// <summary>
		/// 税收征管登记类型代码
		/// </summary>
		public string Djlxdm
		{
			set{ _djlxdm=value;}
			get{return _djlxdm;}
		}
		/// <summary>
		/// 税收征管登记类型名称
		/// </summary>
		public string Djlxmc
		{
			set{ _djlxmc=value;}
			get{return _djlxmc;}
		}
		/// <summary>
		/// 国民经济行业代码
		/// </summary>
		public string Gmjjhydm
		{
			set{ _gmjjhydm=value;}
			get{return _gmjjhydm;}
		}
		/// <summary>
		/// 国民经济行业名称
		/// </summary>
		public string Gmjjhymc
		{
			set{ _gmjjhymc=value;}
			get{return _gmjjhymc;}
		}
		/// <summary>
		/// 增值税纳税类型代码
		/// </summary>
		public string Zzsnslxdm
		{
			set{ _zzsnslxdm=value;}
			get{return _zzsnslxdm;}
		}
		/// <summary>
		/// 增值税纳税类型名称
		/// </summary>
		public string Zzsnslxmc
		{
			set{ _zzsnslxmc=value;}
			get{return _zzsnslxmc;}
		}
		/// <summary>
		/// 登记注册类型代码
		/// </summary>
		public string Zclxdm
		{
			set{ _zclxdm=value;}
			get{return _zclxdm;}
		}
		/// <summary>
		/// 登记注册类型名称
		/// </summary>
		public string Zclxmc
		{
			set{ _zclxmc=value;}
			get{return _zclxmc;}
		}
		/// <summary>
		/// 法定代表人(负责人)
		/// </summary>
		public string Fddbr
		{
			set{ _fddbr=value;}
			get{return _fddbr;}
		}
		/// <summary>
		/// 主营(经营范围)
		/// </summary>
		public string Zynr
		{
			set{ _zynr=value;}
			get{return _zynr;}
		}
		/// <summary>
		/// 生产经营地址
		/// </summary>
		public string Scjydz
		{
			set{ _scjydz=value;}
			get{return _scjydz;}
		}
		/// <summary>
		/// 注册地址
		/// </summary>
		public string Zcdz
		{
			set{ _zcdz=value;}
			get{return _zcdz;}
		}
		/// <summary>
		/// 注册资本
		/// </summary>
		public string Zczb
		{
			set{ _zczb=value;}
			get{return _zczb;}
		}
		/// <summary>
		/// 隶属关系代码
		/// </summary>
		public string Lsgxdm
		{
			set{ _lsgxdm=value;}
			get{return _lsgxdm;}
		}
		/// <summary>
		/// 隶属关系名称
		/// </summary>
		public string Lsgxmc
		{
			set{ _lsgxmc=value;}
			get{return _lsgxmc;}
		}
		/// <summary>
		/// 录入时间
		/// </summary>
		public string Lrrq
		{
			set{ _lrrq=value;}
			get{return _lrrq;}
		}
		/// <summary>
		/// 开户银行
		/// </summary>
		public string Khyh
		{
			set{ _khyh=value;}
			get{return _khyh;}
		}
		/// <summary>
		/// 银行账号
		/// </summary>
		public string Yhzh
		{
			set{ _yhzh=value;}
			get{return _yhzh;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Bbh
		{
			set{ _bbh=value;}
			get{return _bbh;}
		}
        public int Bs
        {
            set { _bs = value; }
            get { return _bs; }
        }
		#endregion Model

	}
}
