using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;

namespace AutoUpdate
{
    /// <summary>
    /// 网络版 SQL Server 数据库的访问
    /// </summary>
    public class DbHelperSQL
    {
        public static string connectionString = "";

        /// <summary>
        /// 读取数据库连接（配置 SqlConnectionString）
        /// </summary>
        public static void Read_Path()
        {
            connectionString = ConfigurationManager.AppSettings["SqlConnectionString"] ?? "";
        }

        public static bool ExecuteSqlTran(List<string> SQLStringList)
        {
            return ExecuteSqlTran(SQLStringList, connectionString);
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句，有一条失败则全部回滚
        /// </summary>
        public static bool ExecuteSqlTran(List<string> SQLStringList, string strconnection)
        {
            using (SqlConnection conn = new SqlConnection(strconnection))
            {
                conn.Open();
                SqlTransaction tx = conn.BeginTransaction();
                try
                {
                    foreach (string sql in SQLStringList)
                    {
                        new SqlCommand(sql, conn, tx).ExecuteNonQuery();
                    }
                    tx.Commit();
                    return true;
                }
                catch (SqlException)
                {
                    tx.Rollback();
                    return false;
                }
            }
        }

        public static object GetSingle(string SQLString)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                object obj = new SqlCommand(SQLString, conn).ExecuteScalar();
                return obj == System.DBNull.Value ? null : obj;
            }
        }
    }
}
