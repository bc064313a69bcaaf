/*
 * Stores one row with two decimal columns, a taxpayer identifier, period bounds as strings and an
 * int row sequence; every property is a plain field pass-through with no validation.
 */
namespace Model
{
	/// <summary>
	/// 税额抵减情况表
	/// </summary>
	public class T_ALROLIO_SB_ZZS_FB3
	{
		public T_ALROLIO_SB_ZZS_FB3()
		{}
		#region Model
		private string _nsrsbm;
		private string _ssqs;
		private string _ssqz;
		/// <summary>
		/// Both decimal columns default to 0m. Nothing here derives DQSBDKGDZCJXSELJ from
		/// DQSBDKGDZCJXSE, so the caller must set each one.
		/// </summary>
		private decimal _dqsbdkgdzcjxse;
		private decimal _dqsbdkgdzcjxselj;
		private int _hc_xh;
		/// <summary>
		/// 纳税人识别号
		/// </summary>
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		/// <summary>
		/// 税款所属时间起
		/// </summary>
		public string SSQS
		{
			set{ _ssqs=value;}
			get{return _ssqs;}
		}
		/// <summary>
		/// 税款所属时间止
		/// </summary>
		public string SSQZ
		{
			set{ _ssqz=value;}
			get{return _ssqz;}
		}
		public decimal DQSBDKGDZCJXSE
		{
			set{ _dqsbdkgdzcjxse=value;}
			get{return _dqsbdkgdzcjxse;}
		}
		public decimal DQSBDKGDZCJXSELJ
		{
			set{ _dqsbdkgdzcjxselj=value;}
			get{return _dqsbdkgdzcjxselj;}
		}
		/// <summary>
		/// 行次序 
		/// </summary>
		public int HC_XH
		{
			set{ _hc_xh=value;}
			get{return _hc_xh;}
		}
		#endregion Model

	}
}
