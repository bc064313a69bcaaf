/*
 * A plain record: public get/set properties over private fields, with nothing computed, validated
 * or shared between instances, so callers may fill the properties in any order.
 */
namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_FA
	/// </summary>
	public class T_ALROLIO_FA
	{
		/// <summary>
		/// Leaves the strings null and every int and decimal at 0 until a caller sets them.
		/// </summary>
		public T_ALROLIO_FA()
		{}
		#region Model
		private int _faid;
		private string _famc;
		private string _falx;
		private string _fams;
		private decimal _bzmrz;
		/// <summary>
		/// The setters enforce no ordering between Faz_mrsx, Faz_mrxx and Bzmrz.
		/// </summary>
		private decimal _faz_mrsx;
		private decimal _faz_mrxx;
		private string _fanr;
		private string _fanrdm;
		private int _fasx;
		/// <summary>
		/// Sfbzz and Zfbj accept any int, not only 0 or 1.
		/// </summary>
		private int _sfbzz;
		private int _zfbj;
		public int Faid
		{
			set{ _faid=value;}
			get{return _faid;}
		}
		public string Famc
		{
			set{ _famc=value;}
			get{return _famc;}
		}
		public string Falx
		{
			set{ _falx=value;}
			get{return _falx;}
		}
		public string Fams
		{
			set{ _fams=value;}
			get{return _fams;}
		}
		public decimal Bzmrz
		{
			set{ _bzmrz=value;}
			get{return _bzmrz;}
		}
		public decimal Faz_mrsx
		{
			set{ _faz_mrsx=value;}
			get{return _faz_mrsx;}
		}
		public decimal Faz_mrxx
		{
			set{ _faz_mrxx=value;}
			get{return _faz_mrxx;}
		}
		public string Fanr
		{
			set{ _fanr=value;}
			get{return _fanr;}
		}
		public string Fanrdm
		{
			set{ _fanrdm=value;}
			get{return _fanrdm;}
		}
		public int Fasx
		{
			set{ _fasx=value;}
			get{return _fasx;}
		}
		public int Sfbzz
		{
			set{ _sfbzz=value;}
			get{return _sfbzz;}
		}
		public int Zfbj
		{
			set{ _zfbj=value;}
			get{return _zfbj;}
		}
		#endregion Model

	}
}
