/*
 * A plain record of an int key, text fields and decimal amounts, each behind a get/set property
 * that stores the value unchanged.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_SB_ZZS_XGM_MX
	/// </summary>
	public class T_ALROLIO_SB_ZZS_XGM_MX
	{
		#region Model
		private int _pk_zzs_xgm_zb;
		private string _nsrsbm;
		/// <summary>
		/// SSQS, SSQZ and SBRQ are strings, and nothing here checks their format or the order
		/// between them.
		/// </summary>
		private string _ssqs;
		private string _ssqz;
		private string _sbrq;
		private string _lb;
		private string _zspm_dm;
		/// <summary>
		/// This field backs the XSE_JE property despite its own name, so a search for the field
		/// name misses the public member.
		/// </summary>
		private decimal _zzshwlw_je;
		private decimal _sysl;
		/// <summary>
		/// No amount is derived from another here; YN_SE, for instance, is not computed from XSE_JE
		/// and SYSL, so each must be set.
		/// </summary>
		private decimal _yn_se;
		private decimal _jm_se;
		private decimal _jmspzwh_xh;
		private decimal _yina_se;
		private decimal _yj_se;
		public int PK_ZZS_XGM_ZB
		{
			set{ _pk_zzs_xgm_zb=value;}
			get{return _pk_zzs_xgm_zb;}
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
		public string LB
		{
			set{ _lb=value;}
			get{return _lb;}
		}
		public string ZSPM_DM
		{
			set{ _zspm_dm=value;}
			get{return _zspm_dm;}
		}
		public decimal XSE_JE
		{
			set{ _zzshwlw_je=value;}
			get{return _zzshwlw_je;}
		}
		public decimal SYSL
		{
			set{ _sysl=value;}
			get{return _sysl;}
		}
		public decimal YN_SE
		{
			set{ _yn_se=value;}
			get{return _yn_se;}
		}
		public decimal JM_SE
		{
			set{ _jm_se=value;}
			get{return _jm_se;}
		}
		public decimal JMSPZWH_XH
		{
			set{ _jmspzwh_xh=value;}
			get{return _jmspzwh_xh;}
		}
		public decimal YINA_SE
		{
			set{ _yina_se=value;}
			get{return _yina_se;}
		}
		public decimal YJ_SE
		{
			set{ _yj_se=value;}
			get{return _yj_se;}
		}
		#endregion Model

	}
}
