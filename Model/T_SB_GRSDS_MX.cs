/*
 * Holds one detail row with NSRSBM, ZSXM_DM, ZSPM_DM, the SSQS and SSQZ pair, XM with SFZMLB_DM
 * and SFZHM, GJDQ_DM, and a set of decimal amounts. Each property only stores and returns its
 * field, so none of the amounts here, such as YINGNSE_JE, YINSE_JE, JM_JE or BQYBTSE_JE, is worked
 * out from the others.
 */
namespace Model
{
	/// <summary>
	/// T_SB_GRSDS_MX:实体类
	/// </summary>
	public class T_SB_GRSDS_MX
	{
        /// <summary>
        /// The empty constructor leaves every string null and every decimal 0m.
        /// </summary>
        public T_SB_GRSDS_MX()
		{}
		#region Model
		private string _sbmx_xh;
		private string _nsrsbm;
		private string _zsxm_dm;
		private string _zspm_dm;
		private string _ssqs;
		private string _ssqz;
		private string _xm;
		private string _sfzmlb_dm;
		/// <summary>
		/// SFZHM is a string, so leading zeros or letters are kept exactly as entered.
		/// </summary>
		private string _sfzhm;
		private decimal _rmb_je;
		private decimal _zhrmb_je;
		private decimal _rmbhj_je;
		private decimal _jfye_je;
		/// <summary>
		/// _sl is stored as given; nothing in this class multiplies it against RMBHJ_JE or any
		/// other amount.
		/// </summary>
		private decimal _sl;
		private decimal _sskcs_je;
		private decimal _yingnse_je;
		private decimal _kdmwgse_je;
		private decimal _yinse_je;
		private decimal _jm_je;
		private decimal _bqybtse;
		/// <summary>
		/// _rs is decimal rather than int, so a fractional value such as 2.5 is accepted without
		/// rounding.
		/// </summary>
		private decimal _rs;
		private string _gjdq_dm;
		public string SBMX_XH
		{
			set{ _sbmx_xh=value;}
			get{return _sbmx_xh;}
		}
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		public string ZSXM_DM
		{
			set{ _zsxm_dm=value;}
			get{return _zsxm_dm;}
		}
		public string ZSPM_DM
		{
			set{ _zspm_dm=value;}
			get{return _zspm_dm;}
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
		public string SFZMLB_DM
		{
			set{ _sfzmlb_dm=value;}
			get{return _sfzmlb_dm;}
		}
		public string XM
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public string SFZHM
		{
			set{ _sfzhm=value;}
			get{return _sfzhm;}
		}
		public decimal RMB_JE
		{
			set{ _rmb_je=value;}
			get{return _rmb_je;}
		}
		public decimal ZHRMB_JE
		{
			set{ _zhrmb_je=value;}
			get{return _zhrmb_je;}
		}
		public decimal RMBHJ_JE
		{
			set{ _rmbhj_je=value;}
			get{return _rmbhj_je;}
		}
		public decimal JFYE_JE
		{
			set{ _jfye_je=value;}
			get{return _jfye_je;}
		}
		public decimal SL
		{
			set{ _sl=value;}
			get{return _sl;}
		}
		public decimal SSKCS_JE
		{
			set{ _sskcs_je=value;}
			get{return _sskcs_je;}
		}
		public decimal YINGNSE_JE
		{
			set{ _yingnse_je=value;}
			get{return _yingnse_je;}
		}
		public decimal KDMWGSE_JE
		{
			set{ _kdmwgse_je=value;}
			get{return _kdmwgse_je;}
		}
		public decimal YINSE_JE
		{
			set{ _yinse_je=value;}
			get{return _yinse_je;}
		}
		public decimal JM_JE
		{
			set{ _jm_je=value;}
			get{return _jm_je;}
		}
		/// <summary>
		/// BQYBTSE_JE is backed by _bqybtse, which is the only amount field here without the _je
		/// suffix.
		/// </summary>
		public decimal BQYBTSE_JE
		{
			set{ _bqybtse=value;}
			get{return _bqybtse;}
		}
		public decimal RS
		{
			set{ _rs=value;}
			get{return _rs;}
		}
		public string GJDQ_DM
		{
			set{ _gjdq_dm=value;}
			get{return _gjdq_dm;}
		}
		#endregion Model

	}
}
