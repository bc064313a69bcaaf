/*
 * A plain record of an int id, text fields and an int Zfbj, each behind a property that stores its
 * value unchanged.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_ZB
	/// </summary>
	public class T_ALROLIO_ZB
	{
		/// <summary>
		/// Leaves Zbid and Zfbj at 0 and every string null.
		/// </summary>
		public T_ALROLIO_ZB()
		{}
		#region Model
		private int _zbid;
		private string _zbmc;
		private string _jsgs;
		/// <summary>
		/// Jsgs and Jsgsdm are separate strings, and setting one does not update the other.
		/// </summary>
		private string _jsgsdm;
		private string _zbys;
		private string _zbms;
		private int _zfbj;
		private string _zbdw;
		public int Zbid
		{
			set{ _zbid=value;}
			get{return _zbid;}
		}
		public string Zbmc
		{
			set{ _zbmc=value;}
			get{return _zbmc;}
		}
		public string Jsgs
		{
			set{ _jsgs=value;}
			get{return _jsgs;}
		}
		public string Jsgsdm
		{
			set{ _jsgsdm=value;}
			get{return _jsgsdm;}
		}
		public string Zbys
		{
			set{ _zbys=value;}
			get{return _zbys;}
		}
		public string Zbms
		{
			set{ _zbms=value;}
			get{return _zbms;}
		}
		public int Zfbj
		{
			set{ _zfbj=value;}
			get{return _zfbj;}
		}
		public string Zbdw
		{
			set{ _zbdw=value;}
			get{return _zbdw;}
		}
		#endregion Model

	}
}
