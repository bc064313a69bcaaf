/*
 * Holds one row as plain mutable data. It has strings for the identifiers, the period bounds and
 * FPLB, five int counters, and two groups that each pair an int count with two decimal amounts.
 * Each property reads and writes its field directly, so no totals or balances are computed or
 * checked here.
 */
namespace Model
{
	public class T_ALROLIO_XH_FP_ZZS
	{
		public T_ALROLIO_XH_FP_ZZS()
		{}
		#region Model
		private string _nsrsbm;
		private string _cgbj;
		private string _ssqs;
		private string _ssqz;
		/// <summary>
		/// The int counters QCKC through QMKC default to 0 and accept negatives; nothing here ties
		/// QMKC to the other four.
		/// </summary>
		private int _qckc;
		private int _bqlg;
		private int _bqth;
		private int _bqkj;
		private int _qmkc;
		/// <summary>
		/// The ZCP_ and FP_ groups have the same shape, an int FS with decimal JE and SE, but they
		/// are stored separately and never combined here.
		/// </summary>
		private int _zcp_fs;
		private decimal _zcp_je;
		private decimal _zcp_se;
		private int _fp_fs;
		private decimal _fp_je;
		private decimal _fp_se;
		private string _fplb;
		public string NSRSBM
		{
			set{ _nsrsbm=value;}
			get{return _nsrsbm;}
		}
		public string CGBJ
		{
			set{ _cgbj=value;}
			get{return _cgbj;}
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
		public int QCKC
		{
			set{ _qckc=value;}
			get{return _qckc;}
		}
		public int BQLG
		{
			set{ _bqlg=value;}
			get{return _bqlg;}
		}
		public int BQTH
		{
			set{ _bqth=value;}
			get{return _bqth;}
		}
		public int BQKJ
		{
			set{ _bqkj=value;}
			get{return _bqkj;}
		}
		public int QMKC
		{
			set{ _qmkc=value;}
			get{return _qmkc;}
		}
		public int ZCP_FS
		{
			set{ _zcp_fs=value;}
			get{return _zcp_fs;}
		}
		public decimal ZCP_JE
		{
			set{ _zcp_je=value;}
			get{return _zcp_je;}
		}
		public decimal ZCP_SE
		{
			set{ _zcp_se=value;}
			get{return _zcp_se;}
		}
		public int FP_FS
		{
			set{ _fp_fs=value;}
			get{return _fp_fs;}
		}
		public decimal FP_JE
		{
			set{ _fp_je=value;}
			get{return _fp_je;}
		}
		public decimal FP_SE
		{
			set{ _fp_se=value;}
			get{return _fp_se;}
		}
		public string FPLB
		{
			set{ _fplb=value;}
			get{return _fplb;}
		}
		#endregion Model

	}
}
