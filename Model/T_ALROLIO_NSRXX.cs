using System;
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_NSRXX
	/// </summary>
	public class T_ALROLIO_NSRXX
	{
		/// <summary>
		/// The constructor sets nothing, so every string starts null and Bs starts at 0.
		/// </summary>
		public T_ALROLIO_NSRXX()
		{}
		#region Model
		/// <summary>
		/// Fields ending in dm and their matching fields ending in mc are set independently.
		/// Nothing here keeps a code and its name in step.
		/// </summary>
		private string _nsrnbm;
		private string _nsrnm;
		private string _nsrsbm;
		private string _nsrmc;
		/// <summary>
		/// Dbrq is a DateTime and reads DateTime.MinValue if unset, while Lrrq is kept as a string.
		/// The two need different handling when compared or formatted.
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
		/// Zczb is a string, so any amount in it is not parsed or checked here.
		/// </summary>
		private string _zczb;
		private string _lsgxdm;
		private string _lsgxmc;
		private string _lrrq;
		private string _khyh;
		private string _yhzh;
		private string _bbh;
		/// <summary>
		/// Bs is an int and reads 0 when unset.
		/// </summary>
		private int _bs;
		/// <summary>
		/// nsrnbmֵ
		/// </summary>
		public string Nsrnbm
		{
			set{ _nsrnbm=value;}
			get{return _nsrnbm;}
		}
		/// <summary>
		/// nsrnmֵ
		/// </summary>
		public string Nsrnm
		{
			set{ _nsrnm=value;}
			get{return _nsrnm;}
		}
		/// <summary>
		/// nsrsbmֵ
		/// </summary>
		public string Nsrsbm
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		/// <summary>
		/// nsrmcֵ
		/// </summary>
		public string Nsrmc
		{
			set{ _nsrmc=value;}
			get{return _nsrmc;}
		}
		/// <summary>
		/// dbrqֵ
		/// </summary>
		public DateTime Dbrq
		{
			set{ _dbrq=value;}
			get{return _dbrq;}
		}
		/// <summary>
		/// zgydmֵ
		/// </summary>
		public string Zgydm
		{
			set{ _zgydm=value;}
			get{return _zgydm;}
		}
		/// <summary>
		/// zgymcֵ
		/// </summary>
		public string Zgymc
		{
			set{ _zgymc=value;}
			get{return _zgymc;}
		}
		/// <summary>
		/// swjgdmֵ
		/// </summary>
		public string Swjgdm
		{
			set{ _swjgdm=value;}
			get{return _swjgdm;}
		}
		/// <summary>
		/// swjgmcֵ
		/// </summary>
		public string Swjgmc
		{
			set{ _swjgmc=value;}
			get{return _swjgmc;}
		}
		/// <summary>
		/// ztdmֵ
		/// </summary>
		public string Ztdm
		{
			set{ _ztdm=value;}
			get{return _ztdm;}
		}
		/// <summary>
		/// ztsmֵ
		/// </summary>
		public string Ztsm
		{
			set{ _ztsm=value;}
			get{return _ztsm;}
		}
		/// <summary>
		/// djlxdmֵ
		/// </summary>
		public string Djlxdm
		{
			set{ _djlxdm=value;}
			get{return _djlxdm;}
		}
		/// <summary>
		/// djlxmcֵ
		/// </summary>
		public string Djlxmc
		{
			set{ _djlxmc=value;}
			get{return _djlxmc;}
		}
		/// <summary>
		/// gmjjhydmֵ
		/// </summary>
		public string Gmjjhydm
		{
			set{ _gmjjhydm=value;}
			get{return _gmjjhydm;}
		}
		/// <summary>
		/// gmjjhymcֵ
		/// </summary>
		public string Gmjjhymc
		{
			set{ _gmjjhymc=value;}
			get{return _gmjjhymc;}
		}
		/// <summary>
		/// zzsnslxdmֵ
		/// </summary>
		public string Zzsnslxdm
		{
			set{ _zzsnslxdm=value;}
			get{return _zzsnslxdm;}
		}
		/// <summary>
		/// zzsnslxmcֵ
		/// </summary>
		public string Zzsnslxmc
		{
			set{ _zzsnslxmc=value;}
			get{return _zzsnslxmc;}
		}
		/// <summary>
		/// zclxdmֵ
		/// </summary>
		public string Zclxdm
		{
			set{ _zclxdm=value;}
			get{return _zclxdm;}
		}
		/// <summary>
		/// zclxmcֵ
		/// </summary>
		public string Zclxmc
		{
			set{ _zclxmc=value;}
			get{return _zclxmc;}
		}
		/// <summary>
		/// fddbrֵ
		/// </summary>
		public string Fddbr
		{
			set{ _fddbr=value;}
			get{return _fddbr;}
		}
		/// <summary>
		/// zynrֵ
		/// </summary>
		public string Zynr
		{
			set{ _zynr=value;}
			get{return _zynr;}
		}
		/// <summary>
		/// scjydzֵ
		/// </summary>
		public string Scjydz
		{
			set{ _scjydz=value;}
			get{return _scjydz;}
		}
		/// <summary>
		/// zcdzֵ
		/// </summary>
		public string Zcdz
		{
			set{ _zcdz=value;}
			get{return _zcdz;}
		}
		/// <summary>
		/// zczbֵ
		/// </summary>
		public string Zczb
		{
			set{ _zczb=value;}
			get{return _zczb;}
		}
		/// <summary>
		/// lsgxdmֵ
		/// </summary>
		public string Lsgxdm
		{
			set{ _lsgxdm=value;}
			get{return _lsgxdm;}
		}
		/// <summary>
		/// lsgxmcֵ
		/// </summary>
		public string Lsgxmc
		{
			set{ _lsgxmc=value;}
			get{return _lsgxmc;}
		}
		/// <summary>
		/// lrrqֵ
		/// </summary>
		public string Lrrq
		{
			set{ _lrrq=value;}
			get{return _lrrq;}
		}
		/// <summary>
		/// khyhֵ
		/// </summary>
		public string Khyh
		{
			set{ _khyh=value;}
			get{return _khyh;}
		}
		/// <summary>
		/// yhzhֵ
		/// </summary>
		public string Yhzh
		{
			set{ _yhzh=value;}
			get{return _yhzh;}
		}
		/// <summary>
		/// bbhֵ
		/// </summary>
		public string Bbh
		{
			set{ _bbh=value;}
			get{return _bbh;}
		}
		/// <summary>
		/// bsֵ
		/// </summary>
		public int Bs
		{
			set{ _bs=value;}
			get{return _bs;}
		}
		#endregion Model

	}
}
