/*
 * A plain record of one row with an int key, an int HC, text fields and many decimal amounts.
 * Every property stores and returns its field unchanged, and none is derived from another, so a
 * caller must set each amount itself.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_YYS_CZZS_C
	/// </summary>
	public class T_ALROLIO_YYS_CZZS_C
	{
		#region Model
		/// <summary>
		/// PK_YYS_CZZS defaults to 0, and the setter accepts any int, including negatives or values
		/// repeated across instances.
		/// </summary>
		private int _pk_yys_czzs;
		private string _nsrsbm;
		/// <summary>
		/// HC is an int here, so it orders numerically and reads 0 when unset.
		/// </summary>
		private int _hc;
		private string _ssqs;
		private string _ssqz;
		private decimal _yssr_je;
		/// <summary>
		/// Unlike its neighbours this field has no leading underscore, but it still backs
		/// QQDJXMYYEXJ_JE.
		/// </summary>
		private decimal qqdjxmyyexj_je;
		private decimal _yyecj_je;
		private decimal _shspjm_je;
		private decimal _qtdjxm_je;
		private decimal _ysjcxm_je;
		private decimal _ysyye_je;
		private decimal _mssr_je;
		/// <summary>
		/// SL is a decimal like the amounts, so a value such as 0.05 is kept exactly in base 10,
		/// and no range is enforced.
		/// </summary>
		private decimal _sl;
		private decimal _bqsexj_je;
		private decimal _bqynse_je;
		private decimal _mjse_je;
		private decimal _qcqjse_je;
		/// <summary>
		/// This field backs the QJDJSE_JE property, whose name differs from it, so a search for
		/// either name alone misses the other.
		/// </summary>
		private decimal _qcdjse_je;
		private decimal _bqyjsexj_je;
		private decimal _bqyjynse_je;
		private decimal _bqybkjse_je;
		private decimal _bqyjqjse_je;
		private decimal _bqyinjsexj_je;
		private decimal _bqqmyjse_je;
		private decimal _bqqmyjqjse_je;
		/// <summary>
		/// SBRQ is declared last, after the amounts, and like SSQS and SSQZ it is an unchecked
		/// string.
		/// </summary>
		private string _sbrq;
		public int PK_YYS_CZZS
		{
			set{ _pk_yys_czzs=value;}
            get { return _pk_yys_czzs; }
		}
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		public int HC
		{
			set{ _hc=value;}
			get{return _hc;}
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
		public decimal YSSR_JE
		{
			set{ _yssr_je=value;}
			get{return _yssr_je;}
		}
		public decimal QQDJXMYYEXJ_JE
		{
			set{ qqdjxmyyexj_je=value;}
			get{return qqdjxmyyexj_je;}
		}
		public decimal YYECJ_JE
		{
			set{ _yyecj_je=value;}
			get{return _yyecj_je;}
		}
		public decimal SHSPJM_JE
		{
			set{ _shspjm_je=value;}
			get{return _shspjm_je;}
		}
		public decimal QTDJXM_JE
		{
			set{ _qtdjxm_je=value;}
			get{return _qtdjxm_je;}
		}
		public decimal YSJCXM_JE
		{
			set{ _ysjcxm_je=value;}
			get{return _ysjcxm_je;}
		}
		public decimal YSYYE_JE
		{
			set{ _ysyye_je=value;}
			get{return _ysyye_je;}
		}
		public decimal MSSR_JE
		{
			set{ _mssr_je=value;}
			get{return _mssr_je;}
		}
		public decimal SL
		{
			set{ _sl=value;}
			get{return _sl;}
		}
		public decimal BQSEXJ_JE
		{
			set{ _bqsexj_je=value;}
			get{return _bqsexj_je;}
		}
		public decimal BQYNSE_JE
		{
			set{ _bqynse_je=value;}
			get{return _bqynse_je;}
		}
		public decimal MJSE_JE
		{
			set{ _mjse_je=value;}
			get{return _mjse_je;}
		}
		public decimal QCQJSE_JE
		{
			set{ _qcqjse_je=value;}
			get{return _qcqjse_je;}
		}
		public decimal QJDJSE_JE
		{
			set{ _qcdjse_je=value;}
			get{return _qcdjse_je;}
		}
		public decimal BQYJSEXJ_JE
		{
			set{ _bqyjsexj_je=value;}
			get{return _bqyjsexj_je;}
		}
		public decimal BQYJYNSE_JE
		{
			set{ _bqyjynse_je=value;}
			get{return _bqyjynse_je;}
		}
		public decimal BQYBKJSE_JE
		{
			set{ _bqybkjse_je=value;}
			get{return _bqybkjse_je;}
		}
		public decimal BQYJQJSE_JE
		{
			set{ _bqyjqjse_je=value;}
			get{return _bqyjqjse_je;}
		}
		public decimal BQYINJSEXJ_JE
		{
			set{ _bqyinjsexj_je=value;}
			get{return _bqyinjsexj_je;}
		}
		public decimal BQQMYJSE_JE
		{
			set{ _bqqmyjse_je=value;}
			get{return _bqqmyjse_je;}
		}
		public decimal BQQMYJQJSE_JE
		{
			set{ _bqqmyjqjse_je=value;}
			get{return _bqqmyjqjse_je;}
		}
		public string SBRQ
		{
			set{ _sbrq=value;}
			get{return _sbrq;}
		}
		#endregion Model

	}
}
