namespace Model
{
	/// <summary>
	/// 税种税目
	/// </summary>
	public class T_ALROLIO_DM_ZSPM
	{
		#region Model
		private string _zsxmdm;
		private string _zspmdm;
		private string _zspmmc;
		/// <summary>
		/// SL and ZSL are separate decimals that both read 0 when unset. Nothing here ties one to
		/// the other.
		/// </summary>
		private decimal _sl;
		private decimal _zsl;
		/// <summary>
		/// ZSXMDM
		/// </summary>
		public string ZSXMDM
		{
			set{ _zsxmdm=value;}
			get{return _zsxmdm;}
		}
		/// <summary>
		/// ZSPMDM
		/// </summary>
		public string ZSPMDM
		{
			set{ _zspmdm=value;}
			get{return _zspmdm;}
		}
		/// <summary>
		/// ZSPMMC
		/// </summary>
		public string ZSPMMC
		{
			set{ _zspmmc=value;}
			get{return _zspmmc;}
		}
		/// <summary>
		/// SL
		/// </summary>
		public decimal SL
		{
			set{ _sl=value;}
			get{return _sl;}
		}
		/// <summary>
		/// ZSL
		/// </summary>
		public decimal ZSL
		{
			set{ _zsl=value;}
			get{return _zsl;}
		}
		#endregion Model

	}
}
