/*
 * A plain record with get/set properties over private fields, and System is imported for DateTime.
 */
using System;
namespace Model
{
	public class T_BBS_Reply
	{
		public T_BBS_Reply()
		{}

		private int id;
		private string content;
		private int userid;
		/// <summary>
		/// Defaults to DateTime.MinValue until a caller sets it.
		/// </summary>
		private DateTime createDate;
		/// <summary>
		/// Support and Against are independent ints, with no lower bound enforced.
		/// </summary>
		private int support;
		private int against;
		private int mainid;
		private int showUser;
		/// <summary>
		/// Nullable, so an unset Replyid is null rather than 0, unlike Mainid, which reads 0 when
		/// unset.
		/// </summary>
		private int? replyid;
		private int zf;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		public string Content
		{
			get { return content; }
			set { content = value; }
		}

		public int Userid
		{
			get { return userid; }
			set { userid = value; }
		}

		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}

		public int Support
		{
			get { return support; }
			set { support = value; }
		}

		public int Against
		{
			get { return against; }
			set { against = value; }
		}

		public int Mainid
		{
			get { return mainid; }
			set { mainid = value; }
		}

		public int ShowUser
		{
			get { return showUser; }
			set { showUser = value; }
		}

		public int? Replyid
		{
			get { return replyid; }
			set { replyid = value; }
		}

		public int Zf
		{
			get { return zf; }
			set { zf = value; }
		}
	}
}
