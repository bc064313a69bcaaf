namespace Model
{
	/// <summary>
	/// 利润表
	/// </summary>
	public class T_ALROLIO_T_SB_HSQJ_LRB
	{
		/// <summary>
		/// Profit statement line; each amount travels with its own code string, and nothing here
		/// ties a code to its amount.
		/// </summary>
		public T_ALROLIO_T_SB_HSQJ_LRB()
		{}
		#region Model
		private string _nsrsbm;
		private string _bb_bh;
		private string _ssqs;
		private string _mc_dm;
		private string _mc;
		/// <summary>
		/// Row code and row text are both strings, so ordering by them sorts as text rather than as
		/// numbers.
		/// </summary>
		private string _hc_dm;
		private string _hc;
		private string _qnlj_dm;
		/// <summary>
		/// Decimal amounts default to 0m, so a missing figure loads as zero rather than null.
		/// </summary>
		private decimal _qnlj;
		private string _bnlj_dm;
		private decimal _bnlj;
		/// <summary>
		/// 纳税人识别码
		/// </summary>
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		/// <summary>
		/// 报表编号
		/// </summary>
		public string BB_BH
		{
			set{ _bb_bh=value;}
			get{return _bb_bh;}
		}
		/// <summary>
		/// 税款所属时间
		/// </summary>
		public string SSQS
		{
			set{ _ssqs=value;}
			get{return _ssqs;}
		}
		/// <summary>
		/// 名称代码
		/// </summary>
		public string MC_DM
		{
			set{ _mc_dm=value;}
			get{return _mc_dm;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string MC
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		/// <summary>
		/// 行次代码
		/// </summary>
		public string HC_DM
		{
			set{ _hc_dm=value;}
			get{return _hc_dm;}
		}
		/// <summary>
		/// 行次
		/// </summary>
		public string HC
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		/// <summary>
		/// 累计代码
		/// </summary>
		public string QNLJ_DM
		{
			set{ _qnlj_dm=value;}
			get{return _qnlj_dm;}
		}
		/// <summary>
		/// 累计
		/// </summary>
		public decimal QNLJ
		{
			set{ _qnlj=value;}
			get{return _qnlj;}
		}
		/// <summary>
		/// 本年累计代码
		/// </summary>
		public string BNLJ_DM
		{
			set{ _bnlj_dm=value;}
			get{return _bnlj_dm;}
		}
		/// <summary>
		/// 本年累计
		/// </summary>
		public decimal BNLJ
		{
			set{ _bnlj=value;}
			get{return _bnlj;}
		}
		#endregion Model

	}
}
