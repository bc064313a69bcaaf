/*
 * A plain record of an int key, text fields, five decimal amounts and an int HC_XH, each behind a
 * property that stores its value unchanged.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_ZZS_ZB_C
	/// </summary>
	public  class T_ALROLIO_ZZS_ZB_C
	{
		#region Model
		private int _pk_zzs_zb;
		private string _nsrsbm;
		private string _ssqs;
		private string _ssqz;
		private string _sbrq;
		private decimal _se;
		private decimal _ybhwjlwbys_je;
		private decimal _ybhwjlwbnlj_je;
		/// <summary>
		/// This field and the next end in _js but back JZJTHWJLWBYS_JE and JZJTHWJLWBNLJ_JE, so a
		/// search for the property names will not find them.
		/// </summary>
		private decimal _jzjthwjlwbys_js;
		private decimal _jzjthwjlwbnlj_js;
		/// <summary>
		/// HC_XH is an int, so it orders numerically and reads 0 until set.
		/// </summary>
		private int _hc_xh;
		public int PK_ZZS_ZB
		{
			set{ _pk_zzs_zb=value;}
			get{return _pk_zzs_zb;}
		}
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		public string SSQS
		{
			set{ _ssqs=value;}
			get{return _ssqs;}
		}
		public string SSQZ
		{
			set{ _ssqz=value;}
			get{return _ssqz;}
		}
		public string SBRQ
		{
			set{ _sbrq=value;}
			get{return _sbrq;}
		}
		public decimal SE
		{
			set{ _se=value;}
			get{return _se;}
		}
		public decimal YBHWJLWBYS_JE
		{
			set{ _ybhwjlwbys_je=value;}
			get{return _ybhwjlwbys_je;}
		}
		public decimal YBHWJLWBNLJ_JE
		{
			set{ _ybhwjlwbnlj_je=value;}
			get{return _ybhwjlwbnlj_je;}
		}
		public decimal JZJTHWJLWBYS_JE
		{
			set{ _jzjthwjlwbys_js=value;}
			get{return _jzjthwjlwbys_js;}
		}
		public decimal JZJTHWJLWBNLJ_JE
		{
			set{ _jzjthwjlwbnlj_js=value;}
			get{return _jzjthwjlwbnlj_js;}
		}
		public int HC_XH
		{
			set{ _hc_xh=value;}
			get{return _hc_xh;}
		}
		#endregion Model

	}
}
