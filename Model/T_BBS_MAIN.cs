using System;
namespace Model
{
	/// <summary>
	/// 论坛主题的一行。
	/// </summary>
	public class T_BBS_MAIN
	{
		public T_BBS_MAIN()
		{}

		private int id;
		private string title;
		private string content;
		private int userid;
		private DateTime createDate;
		private int replyCount;
		private int clickCount;
		private int type;
		private int zf;
		private string remark;
		private DateTime latestReplyDate;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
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

		public int ReplyCount
		{
			get { return replyCount; }
			set { replyCount = value; }
		}

		public int ClickCount
		{
			get { return clickCount; }
			set { clickCount = value; }
		}

		public int Type
		{
			get { return type; }
			set { type = value; }
		}

		public int Zf
		{
			get { return zf; }
			set { zf = value; }
		}

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}

		public DateTime LatestReplyDate
		{
			get { return latestReplyDate; }
			set { latestReplyDate = value; }
		}
	}
}
