namespace Model
{
	/// <summary>
	/// Device record with string fields only; every one is null until set, and none is validated.
	/// </summary>
	public class T_ALROLIO_XH_FP_JQBH
	{
		public T_ALROLIO_XH_FP_JQBH()
		{}
		#region Model
		private string _nsrsbm;
		private string _jqbh;
		private string _skkh;
		private string _jjlx;
		private string _bb;
		private string _sz;
		/// <summary>
		/// 纳税人识别码
		/// </summary>
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		/// <summary>
		/// 机器编号
		/// </summary>
		public string JQBH
		{
			set{ _jqbh=value;}
			get{return _jqbh;}
		}
		/// <summary>
		/// 税控卡号
		/// </summary>
		public string SKKH
		{
			set{ _skkh=value;}
			get{return _skkh;}
		}
		/// <summary>
		/// 经济类型
		/// </summary>
		public string JJLX
		{
			set{ _jjlx=value;}
			get{return _jjlx;}
		}
		/// <summary>
		/// 版本
		/// </summary>
		public string BB
		{
			set{ _bb=value;}
			get{return _bb;}
		}
		/// <summary>
		/// 税种
		/// </summary>
		public string SZ
		{
			set{ _sz=value;}
			get{return _sz;}
		}
		#endregion Model

	}
}
