/*
 * Passes queries, inserts and deletes for a main post table and a reply table through to two
 * data-access objects held as fields. Two bulk methods turn DataTable rows into model objects and
 * insert them one at a time through the single-object methods. InsertBBS calls deleteMain with an
 * empty argument before inserting when the input has rows, so the delete always comes before the
 * inserts.
 */
using System;
using System.Data;
using Model;
using SQLDAL.BBS;

namespace Bussiness
{
    public class BL_BBS
    {
        BBS_Main bbsmain = new BBS_Main();
        BBS_reply bbsreply = new BBS_reply();

        #region 主表

        public DataTable GetMain(string str)
        {
            return bbsmain.GetMain(str);
        }

        public int InsertMain(T_BBS_MAIN main)
        {
            return bbsmain.InsertMain(main);
        }

        public int deleteMain(string str)
        {
            return bbsmain.deleteMain(str);
        }
        #endregion

        #region 回复表

        public DataTable GetReply(string str)
        {
            return bbsreply.GetReply(str);
        }

        public int InsertReply(T_BBS_Reply reply)
        {
            return bbsreply.InsertReply(reply);
        }

        public int DeleteReply(string str)
        {
            return bbsreply.DeleteReply(str);
        }
        /// <summary>
        /// Maps each row to a T_BBS_Reply and inserts it through the single-object overload,
        /// returning the sum of those results; three rows that each return 1 give 3. Numeric
        /// columns that are DBNull become 0, and a DBNull CreateDate becomes DateTime.Now. A DBNull
        /// Content becomes an empty string, because DBNull.ToString() is empty. An id that does not
        /// parse throws, which stops the loop after the rows already inserted.
        /// </summary>
        public int InsertReply(DataTable dt)
        {
            T_BBS_Reply reply = new T_BBS_Reply();
            int j = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A fresh object per row matters because Replyid is set only when its column is
                // non-empty; reusing one object would carry the previous row's Replyid into the
                // next insert.
                reply = new T_BBS_Reply();
                reply.Id = int.Parse(dt.Rows[i]["id"].ToString());
                reply.Against = dt.Rows[i]["Against"] is DBNull ? 0 : int.Parse(dt.Rows[i]["Against"].ToString());
                reply.Content = dt.Rows[i]["Content"] == null ? null : dt.Rows[i]["Content"].ToString();
                reply.CreateDate = dt.Rows[i]["CreateDate"] is DBNull ? DateTime.Now : DateTime.Parse(dt.Rows[i]["CreateDate"].ToString());
                reply.Mainid = dt.Rows[i]["Mainid"] is DBNull ? 0 : int.Parse(dt.Rows[i]["Mainid"].ToString());
                if (dt.Rows[i]["Replyid"].ToString() != "") reply.Replyid = int.Parse(dt.Rows[i]["Replyid"].ToString());
                reply.ShowUser = dt.Rows[i]["ShowUser"] is DBNull ? 0 : int.Parse(dt.Rows[i]["ShowUser"].ToString());
                reply.Support = dt.Rows[i]["Support"] is DBNull ? 0 : int.Parse(dt.Rows[i]["Support"].ToString());
                reply.Userid = dt.Rows[i]["Userid"] is DBNull ? 0 : int.Parse(dt.Rows[i]["Userid"].ToString());
                reply.Zf = dt.Rows[i]["Zf"] is DBNull ? 0 : int.Parse(dt.Rows[i]["Zf"].ToString());
                j += InsertReply(reply);
            }
            return j;
        }
        #endregion
        
        public void InsertBBS(DataTable dt)
        {
            T_BBS_MAIN main = new T_BBS_MAIN();
            int j = 0;
            // The delete runs only when rows exist, so an empty table leaves stored posts as they
            // are.
            if (dt.Rows.Count > 0)
            {
                deleteMain("");
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                main.Id = int.Parse(dt.Rows[i]["id"].ToString());
                main.ClickCount = dt.Rows[i]["clickCount"] is DBNull ? 0 : int.Parse(dt.Rows[i]["clickCount"].ToString());
                main.Content = dt.Rows[i]["content"] == null ? null : dt.Rows[i]["content"].ToString();
                // Unlike the reply mapping, this casts the cell directly, so a non-null createDate
                // must already hold a DateTime or the cast throws.
                main.CreateDate = dt.Rows[i]["createDate"] is DBNull ? DateTime.Now : (DateTime)dt.Rows[i]["createDate"];
                main.Remark = dt.Rows[i]["remark"] == null ? null : dt.Rows[i]["remark"].ToString();
                main.ReplyCount = dt.Rows[i]["replyCount"] is DBNull ? 0 : int.Parse(dt.Rows[i]["replyCount"].ToString());
                main.Title = dt.Rows[i]["title"] == null ? null : dt.Rows[i]["title"].ToString();
                main.Type = dt.Rows[i]["type"] is DBNull ? 0 : int.Parse(dt.Rows[i]["type"].ToString());
                main.Userid = dt.Rows[i]["userid"] is DBNull ? 0 : int.Parse(dt.Rows[i]["userid"].ToString());
                main.Zf = dt.Rows[i]["zf"] is DBNull ? 0 : int.Parse(dt.Rows[i]["zf"].ToString());
                main.LatestReplyDate = dt.Rows[i]["latestReplyDate"].ToString() == "" ? DateTime.Now : (DateTime)dt.Rows[i]["latestReplyDate"];
                j += InsertMain(main);
            }
        }
    }
}
