namespace Model
{
	/// <summary>
	/// 实体类T_ALROLIO_ZJJG_IMAGE
	/// </summary>
	public class T_ALROLIO_ZJJG_IMAGE
	{
		#region Model
		/// <summary>
		/// Id and Zjid read 0 until they are assigned.
		/// </summary>
		private int _id;
		private int _zjid;
		private string _imagename;
		private byte[] _image;
		/// <summary>
		/// idֵ
		/// </summary>
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// zjidֵ
		/// </summary>
		public int Zjid
		{
			set{ _zjid=value;}
			get{return _zjid;}
		}
		/// <summary>
		/// imagenameֵ
		/// </summary>
		public string Imagename
		{
			set{ _imagename=value;}
			get{return _imagename;}
		}
		/// <summary>
		/// imageֵ
		/// </summary>
		public byte[] Image
		{
			// The setter keeps the caller's array reference, so later changes to that array show
			// through Image. Null is accepted.
			set{ _image=value;}
			get{return _image;}
		}
		#endregion Model

	}
}
