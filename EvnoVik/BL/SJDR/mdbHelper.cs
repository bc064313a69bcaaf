/*
 * Runs SQL queries against a Jet .mdb database over OLE DB and returns the rows as DataTables.
 * LinkMdb must be called first, because it sets the shared static connection string that every
 * later query uses.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace EvnoVik.BL.SJDR
{
    /// <summary>
    /// 操作MDB数据库的帮助类
    /// </summary>
    public class mdbHelper
    {
        private static string ConnectionString = "";

        /// <summary>
        /// 连接mdb数据库
        /// </summary>
        public static void LinkMdb(string path)
        {
            // The database file name is appended to the given folder. Each call replaces the
            // shared string.
            ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + Path.Combine(path, "DB_KP.mdb") + "';Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
        }

        /// <summary>
        /// 查询方法，将结果填充到DataSet的指定表中
        /// </summary>
        private static void LoadTable(DataSet dataSet, string tableName, string sql, OleDbTransaction transaction)
        {
            // A transaction's open connection is borrowed and left open. Without one, a new
            // connection is opened here and closed in finally.
            OleDbConnection cnt = transaction == null ? new OleDbConnection(ConnectionString) : transaction.Connection;
            if (transaction == null)
            {
                cnt.Open();
            }
            try
            {
                using (OleDbDataAdapter sqlda = new OleDbDataAdapter(sql, cnt))
                {
                    // Key schema is loaded only for a new table, so later fills into it can merge
                    // rows by primary key.
                    if (!dataSet.Tables.Contains(tableName))
                        sqlda.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    sqlda.Fill(dataSet, tableName);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (transaction == null)
                {
                    cnt.Close();
                }
            }
        }

        public static DataTable LoadTable(string sql)
        {
            DataSet ds = new DataSet();
            LoadTable(ds, "dt", sql, null);
            // The DataSet is new, so its only table is "dt".
            return ds.Tables[0];
        }
    }
}
