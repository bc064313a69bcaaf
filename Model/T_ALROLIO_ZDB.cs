/*
 * A plain record whose fields are declared ahead of the constructor; its properties only store and
 * return values.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_ZDB
	/// </summary>
	public class T_ALROLIO_ZDB
	{
		private int _zdid;
		private string _zdmc;
		/// <summary>
		/// Zdsql is held as ordinary text, and nothing here parses or checks it.
		/// </summary>
		private string _zdsql;
		/// <summary>
		/// Zdlx accepts any int, and no set of allowed values is enforced.
		/// </summary>
		private int _zdlx;
		private string _zdms;
		private int _zfbj;
		/// <summary>
		/// 构造函数
		/// </summary>
		public T_ALROLIO_ZDB()
		{}
		#region Model
		

		public int Zdid
		{
			set{ _zdid=value;}
			get{return _zdid;}
		}
		public string Zdmc
		{
			set{ _zdmc=value;}
			get{return _zdmc;}
		}
		public string Zdsql
		{
			set{ _zdsql=value;}
			get{return _zdsql;}
		}
		public int Zdlx
		{
			set{ _zdlx=value;}
			get{return _zdlx;}
		}
		public string Zdms
		{
			set{ _zdms=value;}
			get{return _zdms;}
		}
		public int Zfbj
		{
			set{ _zfbj=value;}
			get{return _zfbj;}
		}
		#endregion Model

	}
}
