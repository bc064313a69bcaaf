using System.Data;
using FirebirdSql.Data.FirebirdClient;


namespace SQLDAL.BBS
{
    /// <summary>
    /// 论坛回复表
    /// </summary>
    public class BBS_reply
    {
        /// <summary>
        /// 获取回复信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public DataTable GetReply(string str)
        {
            string sql = string.Format("select * from T_BBS_REPLY where 1=1 {0}", str);
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 添加回复
        /// </summary>
        /// <param name="reply"></param>
        /// <returns></returns>
        public int InsertReply(Model.T_BBS_Reply reply)
        {
            string sql = "insert into T_BBS_REPLY(id,content,userid,createdate,support,against,mainid,showuser,replyid,zf) values(@id,@content,@userid,@createdate,@support,@against,@mainid,@showuser,@replyid,@zf)";
            FbParameter[] parameters = {
                new FbParameter("@id", reply.Id),
                new FbParameter("@content", reply.Content),
                new FbParameter("@userid", reply.Userid),
                new FbParameter("@createdate", reply.CreateDate),
                new FbParameter("@support", reply.Support),
                new FbParameter("@against", reply.Against),
                new FbParameter("@mainid", reply.Mainid),
                new FbParameter("@showuser", reply.ShowUser),
                new FbParameter("@replyid", (object)reply.Replyid ?? System.DBNull.Value),
                new FbParameter("@zf", reply.Zf)};
            return SqlHelper.ExecuteSql(sql, parameters);
        }
        /// <summary>
        /// 删除回复
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int DeleteReply(string str)
        {
            string sql = string.Format("delete from T_BBS_REPLY where 1=1 {0}", str);
            return SqlHelper.ExecuteSql(sql);
        }
    }
}
