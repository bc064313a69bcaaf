/*
 * Repeats the field set of the fb0101 and fb0102 records under its own type name, and its
 * properties only store and return values.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C
	/// </summary>
	public class T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C
	{
		#region Model
		private string _nsrsbm;
		private string _ssqs;
		private string _ssqz;
		private string _sbrq;
		/// <summary>
		/// HC stays null until set, since it is a string rather than an int.
		/// </summary>
		private string _hc;
		private decimal _je;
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
		public string HC
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public decimal JE
		{
			set{ _je=value;}
			get{return _je;}
		}
		#endregion Model

	}
}
