/*
 * Builds and runs SQL text for the T_BBS_MAIN table through SqlHelper. GetMain and deleteMain
 * append a condition supplied by the caller after "where 1=1", while InsertMain formats every
 * field of a Model.T_BBS_MAIN into one insert statement.
 */
using System;
using System.Data;


namespace SQLDAL.BBS
{
    /// <summary>
    /// 论坛主表
    /// </summary>
    public class BBS_Main
    {
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Esc(object value)
        {
            // Doubling each single quote lets the text sit inside a quoted SQL literal, so it's
            // becomes it''s. Null stays null, and string.Format then writes it as an empty string.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取论坛主信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public DataTable GetMain(string str)
        {
            // str goes in verbatim, so it must start with a connector such as " and ..."; an empty
            // string selects every row.
            string sql = string.Format("select * from T_BBS_MAIN where 1=1 {0}", str);
            DataTable dt = SqlHelper.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 创建主题
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public int InsertMain(Model.T_BBS_MAIN main)
        {
            // Dates are written as yyyy-MM-dd HH:mm:ss and numeric fields go in unquoted. Only
            // Title, Content and Remark pass through Esc.
            string sql = string.Format("insert into T_BBS_MAIN(id,title,content,userid,createdate,replycount,clickcount,type,zf,remark,latestreplydate) values({0},'{1}','{2}',{3},'{4}',{5},{6},{7},{8},'{9}','{10}')", main.Id, Esc(main.Title), Esc(main.Content), main.Userid, main.CreateDate.ToString("yyyy-MM-dd HH:mm:ss"), main.ReplyCount, main.ClickCount, main.Type, main.Zf, Esc(main.Remark), main.LatestReplyDate.ToString("yyyy-MM-dd HH:mm:ss"));
            int i = SqlHelper.ExecuteSql(sql);
            return i;
        }
        /// <summary>
        /// 删除主题
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int deleteMain(string str)
        {
            // str follows "where 1=1" verbatim, so an empty string deletes every row.
            string sql = string.Format("delete from T_BBS_MAIN where 1=1 {0}", str);
            int i = SqlHelper.ExecuteSql(sql);
            return i;
        }

    }
}
