/*
 * Wraps access to an embedded Firebird database in static helpers that all share one connection
 * string, held in the static connectString field. ConnectString or IfConnect has to run first to
 * fill that field. Most other methods open a fresh FbConnection from it, run their SQL and let a
 * using block dispose the connection. The ExecuteReader overloads instead hand an open connection
 * to the caller through the reader. Parameterized text commands are set up by PrepareCommand, and
 * stored procedures by BuildQueryCommand and BuildIntCommand.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;  
using System.Collections.Generic;
using System.Windows.Forms;

namespace SQLDAL
{
    /// <summary>
    /// 数据访问抽象基础类
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// Every query method in this class reads this field. It stays null until ConnectString or
        /// IfConnect assigns it, and each later ConnectString call replaces the value for all
        /// callers.
        /// </summary>
        public static  string connectString;
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public static string ConnectString()
        {
            // Builds an embedded-server connection string, so the engine is loaded in-process from
            // a client library instead of being reached over a network. The finished string is
            // both returned and stored in connectString.
            FbConnectionStringBuilder strbuilder = new FbConnectionStringBuilder();
            string directory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            //使用默认连接方式localconnect 
            strbuilder.DataSource = "localconnect";
            strbuilder.ServerType = FbServerType.Embedded; //嵌入
            // The database file is always ALROLIO_DB.FDB; only the folder comes from
            // Common.UserInfo.applicationPath.
            strbuilder.Database = System.IO.Path.Combine(Common.UserInfo.applicationPath, "ALROLIO_DB.FDB");  //本地文件地址
            strbuilder.UserID = "sysdba";                     //用户名
            strbuilder.Password = "masterkey";                  //密码
            // Dialect 3 is the standard Firebird SQL dialect, with double-quoted identifiers and
            // separate DATE, TIME and TIMESTAMP types.
            strbuilder.Dialect = 3;
            // The client library is looked for in the application folder, so Open can only succeed
            // when fbembed.dll is found at this path.
            strbuilder.ClientLibrary = System.IO.Path.Combine(Common.UserInfo.applicationPath, "fbembed.dll");
            // The shared field is set before returning, so calling this overload alone is enough
            // to point every other method at the default database.
            connectString = strbuilder.ToString();
            return strbuilder.ToString();
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public static string ConnectString(string path)
        {
            // Works like the parameterless overload, except that the database folder comes from
            // path. The client library still comes from Common.UserInfo.applicationPath.
            FbConnectionStringBuilder strbuilder = new FbConnectionStringBuilder();
            string directory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            //使用默认连接方式localconnect 
            strbuilder.DataSource = "localconnect";
            strbuilder.ServerType = FbServerType.Embedded; //嵌入
            // For example, a path of "C:\\Data" gives "C:\\Data\\ALROLIO_DB.FDB". With a null or
            // empty path, Path.Combine yields only the file name, which is then resolved against
            // the process's current directory.
            strbuilder.Database = System.IO.Path.Combine(path ?? "", "ALROLIO_DB.FDB");  //本地文件地址
            strbuilder.UserID = "sysdba";                     //用户名
            strbuilder.Password = "masterkey";                  //密码
            strbuilder.Dialect = 3;
            strbuilder.ClientLibrary = System.IO.Path.Combine(Common.UserInfo.applicationPath, "fbembed.dll");
            connectString = strbuilder.ToString();
            return strbuilder.ToString();
        }
        /// <summary>
        /// 判断是否能连接上数据库
        /// </summary>
        /// <returns></returns>
        public static bool IfConnect(string path)
        {

            // Tests the connection by opening and closing it once. Any failure, such as a missing
            // database file or client library, is shown to the user in a message box and reported
            // as false instead of being thrown.
            try
            {
                // This runs before the empty check, so an empty or null path first builds a string
                // from "ALROLIO_DB.FDB" alone and is then overwritten below.
                connectString = ConnectString(path);
                if (string.IsNullOrEmpty(path))
                {
                    connectString = ConnectString();
                }
                // connectString keeps the tested value even when Open fails below, so later calls
                // keep using that same string.
                FbConnection conn = new FbConnection(connectString);
                conn.Open();
                conn.Close();
                conn.Dispose();
                return true;
            }
            catch (Exception ex )
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>  
        /// 得到最大值加一
        /// </summary>  
        /// <param name="FieldName">列名</param>  
        /// <param name="TableName">表名</param>  
        /// <returns>最大值</returns> 
        public static int GetMaxID(string FieldName, string TableName)
        {
            // The column and table names are concatenated into the SQL text as given, so they must
            // be valid identifiers exactly as written. For example, FieldName "ID" and TableName
            // "ORDERS" give "select max(ID)+1 from ORDERS".
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            // On an empty table MAX returns NULL, which GetSingle turns into null, so the first ID
            // handed out is 1. A current maximum of 41 yields 42.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The result is parsed from its text form, so text that is not an integer throws
                // FormatException and a value beyond the int range throws OverflowException.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static bool Exists(string strSql, params FbParameter[] cmdParms)
        {
            // Any non-null scalar counts as a match, whatever its value. A COUNT(*) query that
            // returns 0 still yields true, so only a query that returns no row or NULL yields
            // false.
            object obj = GetSingle(strSql, cmdParms);
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #region 执行简单SQL语句
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString)
        {
            // Each call opens its own connection and runs the statement in its own transaction,
            // committed before the row count is returned. The statement is therefore never part of
            // a larger batch.
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    FbTransaction da = null;
                    try
                    {
                        connection.Open();
                        da = connection.BeginTransaction();
                        cmd.Transaction = da;
                        int rows = cmd.ExecuteNonQuery();
                        da.Commit();
                        return rows;

                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        da.Rollback();
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }

       
         //执行多条SQL语句，实现数据库事务。
        
        public static bool ExecuteSqlTran(ArrayList SQLStringList)
        {
            // The connection is opened outside the try, so a failure to connect throws to the
            // caller instead of returning false.
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                // A single command object is reused for every statement. Only CommandText changes
                // between statements, and all of them run inside tx.
                FbCommand cmd = new FbCommand();
                cmd.Connection = conn;
                FbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        // Each element is converted with ToString, so non-string items run as
                        // their text form. A null element throws inside the try, which rolls the
                        // batch back.
                        string strsql = SQLStringList[n].ToString();
                        // Blank or whitespace-only entries are skipped. An empty list commits an
                        // empty transaction and returns true.
                        if (strsql.Trim().Length > 0)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    cmd.Dispose();
                    return true;
                }
                catch
                {
                    // An exception from any statement undoes every earlier statement in the batch
                    // and is swallowed, so the caller sees only false.
                    tx.Rollback();
                    cmd.Dispose();
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Has the same batch behaviour as the ArrayList overload, with one difference in which
        /// entries are skipped.
        /// </summary>
        public static bool ExecuteSqlTran(List<string> SQLStringList)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                FbCommand cmd = new FbCommand();
                cmd.Connection = conn;
                FbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
                        // Entries whose trimmed length is 0 or 1 are skipped, so a lone ";" is
                        // dropped. The ArrayList overload skips only entries that are empty after
                        // trimming.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    cmd.Dispose();
                    return true;
                }
                catch
                {
                    tx.Rollback();
                    cmd.Dispose();
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    return false;
                }
            }
        }
       

       
        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    // The statement has to reference the parameter as @content. The value is sent
                    // as a text parameter, so quotes and other special characters in it need no
                    // escaping inside the SQL.
                    FbParameter myParameter = new FbParameter("@content", FbDbType.Text);
                    myParameter.Value = content;
                    cmd.Parameters.Add(myParameter);
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;

                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }

                }
            }
        }
        /// <summary>
        /// 向数据库里插入图像格式的字段(和上面情况类似的另一种实例)
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">图像字节,数据库的字段类型为image的情况</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(strSQL, connection))
                {
                    // The SQL has to reference @fs. The bytes, for example an image file read into
                    // an array, are sent as one binary parameter.
                    FbParameter myParameter = new FbParameter("@fs", FbDbType.Binary);
                    myParameter.Value = fs;
                    cmd.Parameters.Add(myParameter);
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;

                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }

                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        // ExecuteScalar reads the first column of the first row. Both "no row" and
                        // a NULL value come back as null, so callers only need to test for null.
                        object obj = cmd.ExecuteScalar();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 执行查询语句，返回FbDataReader 
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>FbDataReader</returns>
        public static FbDataReader ExecuteReader(string strSQL)
        {
            // The connection is neither closed nor disposed here and stays open while the reader
            // is used; closing the returned reader closes it.
            FbConnection connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand(strSQL, connection);

            try
            {
                connection.Open();
                FbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return myReader;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                cmd.Dispose();
                if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                throw new Exception(e.Message);
            }

        }
        /// <summary>
        /// Use this overload when the caller needs the connection itself. The new connection is
        /// written back through the ref argument, replacing whatever it held, and this reader does
        /// not close it when closed. The caller therefore has to close or dispose that connection
        /// after reading.
        /// </summary>
        public static FbDataReader ExecuteReader(ref FbConnection connection, string strSQL)
        {
            connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand(strSQL, connection);

            try
            {
                connection.Open();
                FbDataReader myReader = cmd.ExecuteReader();
                return myReader;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                cmd.Dispose();
                if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                throw new Exception(e.Message);
            }

        }
        /// <summary>
        /// 使用连接到默认配置节中指定的数据库。返回DataSet
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static DataSet Query(string SQLString)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                DataSet ds = new DataSet();
                FbDataAdapter command = new FbDataAdapter();
                try
                {
                    conn.Open();
                    command = new FbDataAdapter(SQLString, conn);
                    // Results land in a table named "ds" inside the returned DataSet, so callers
                    // read ds.Tables["ds"] or ds.Tables[0].
                    command.Fill(ds, "ds");
                    conn.Close();
                    return ds;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    command.Dispose();
                    if (conn.State == System.Data.ConnectionState.Open) conn.Close();
                    throw new Exception(e.Message);
                }

            }
        }
        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, params FbParameter[] cmdParms)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection and attaches cmdParms, and the using
                        // blocks close and dispose the connection afterwards.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        // Clearing removes the caller's FbParameter objects from this command's
                        // collection once the statement has run.
                        cmd.Parameters.Clear();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }

                }
            }
        }


        /// <summary>
        /// 执行多条执行命令，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public static bool ExecuteSqlTran(Hashtable SQLStringList)
        {
            // Each key is a SQL text and each value is its FbParameter array, so a given text can
            // appear only once per batch. Statements run in the Hashtable's enumeration order,
            // which does not follow the order they were added.
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                using (FbTransaction trans = conn.BeginTransaction())
                {
                    using (FbCommand cmd = new FbCommand())
                    {
                        try
                        {
                            //循环
                            foreach (DictionaryEntry myDE in SQLStringList)
                            {
                                string cmdText = myDE.Key.ToString();
                                // A value that is not an FbParameter[] makes this cast throw,
                                // which rolls the whole batch back and returns false. A null value
                                // adds no parameters.
                                FbParameter[] cmdParms = (FbParameter[])myDE.Value;
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);

                                cmd.ExecuteNonQuery();
                                // The command is reused for the next statement, so without this
                                // clear the previous statement's parameters would stay in the
                                // collection next to the new ones.
                                cmd.Parameters.Clear();
                            }
                            trans.Commit();
                            return true;
                        }
                        catch
                        {
                            trans.Rollback();
                            cmd.Dispose();
                            trans.Dispose();
                            if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keys are the parameter arrays and values are the SQL texts, the reverse of the Hashtable
        /// overload. Statements run in the order in which the SortedList keeps its keys.
        /// </summary>
        public static bool ExecuteSqlTran(SortedList<FbParameter[], string> SQLStringList)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                using (FbTransaction trans = conn.BeginTransaction())
                {
                    using (FbCommand cmd = new FbCommand())
                    {
                        try
                        {
                            //循环

                            foreach (KeyValuePair<FbParameter[], string> myDE in SQLStringList)
                            {
                                string cmdText = myDE.Value.ToString();
                                FbParameter[] cmdParms = (FbParameter[])myDE.Key;
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);

                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            trans.Commit();
                            return true;
                        }
                        catch
                        {
                            trans.Rollback();
                            cmd.Dispose();
                            trans.Dispose();
                            if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The two lists are paired by position, not by key: the n-th SQL in key order runs with
        /// the n-th array in ParList's key order. For example, SQL keys {1,2} and ParList keys
        /// {1,5} pair SQL 2 with the array under key 5. A ParList with fewer entries throws, which
        /// rolls everything back and returns false.
        /// </summary>
        public static bool ExecuteSqlTran(SortedList<int, string> SQLStringList, SortedList<int, FbParameter[]> ParList)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                using (FbTransaction trans = conn.BeginTransaction())
                {
                    using (FbCommand cmd = new FbCommand())
                    {
                        try
                        {
                            //循环
                            for (int n = 0; n < SQLStringList.Count; n++)
                            {
                                string cmdText = SQLStringList.Values[n].ToString();
                                FbParameter[] cmdParms = (FbParameter[])ParList.Values[n];
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);

                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            trans.Commit();
                            return true;
                        }
                        catch
                        {
                            trans.Rollback();
                            cmd.Dispose();
                            trans.Dispose();
                            if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                            return false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The lists are paired by position: SQLStringList[n] runs with ParList[n], so both lists
        /// have to be built in step. A shorter ParList throws, which rolls the batch back and
        /// returns false.
        /// </summary>
        public static bool ExecuteSqlTran(List<string> SQLStringList, List<FbParameter[]> ParList)
        {


            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                using (FbTransaction trans = conn.BeginTransaction())
                {
                    using (FbCommand cmd = new FbCommand())
                    {
                        try
                        {
                            //循环

                            for (int n = 0; n < SQLStringList.Count; n++)
                            {
                                string cmdText = SQLStringList[n].ToString();
                                FbParameter[] cmdParms = ParList[n];
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);

                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            trans.Commit();
                            return true;
                        }
                        catch
                        {
                            trans.Rollback();
                            cmd.Dispose();
                            trans.Dispose();
                            if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                            return false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString, params FbParameter[] cmdParms)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand())
                {
                    try
                    {
                        // Exists calls this overload and relies on it turning both "no row" and
                        // NULL into null.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 执行查询语句，返回FbDataReader 
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>FbDataReader</returns>
        public static FbDataReader ExecuteReader(string SQLString, params FbParameter[] cmdParms)
        {
            // As with the plain ExecuteReader, the connection stays open behind the returned
            // reader and closes when the reader is closed. PrepareCommand is what opens it.
            FbConnection connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand();
            try
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                FbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // The parameters are cleared only after ExecuteReader has already run the query
                // with them.
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                cmd.Dispose();
                if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                throw new Exception(e.Message);
            }

        }
        /// <summary>
        /// 执行查询语句，返回DataSet 
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, params FbParameter[] cmdParms)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        // The adapter runs cmd as its select command on the connection that is
                        // already open, and fills a table named "ds".
                        using (FbDataAdapter da = new FbDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            da.Fill(ds, "ds");
                            cmd.Parameters.Clear();
                            return ds;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        cmd.Dispose();
                        if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Shared setup for the parameterized methods. It opens the connection only if it is not
        /// already open, so the transaction loops can call it once per statement on the same
        /// connection. The transaction is attached only when one is given, a null cmdParms adds
        /// nothing, and new parameters are appended to whatever the command already holds.
        /// </summary>
        private static void PrepareCommand(FbCommand cmd, FbConnection conn, FbTransaction trans, string cmdText, FbParameter[] cmdParms)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = System.Data.CommandType.Text;
            if (cmdParms != null)
            {
                foreach (FbParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
        }

        #endregion

        #region 存储过程操作

        /// <summary> 
        /// 执行存储过程 
        /// </summary> 
        /// <param name="storedProcName">存储过程名</param> 
        /// <param name="parameters">存储过程参数</param> 
        /// <param name="tableName">DataSet结果中的表名</param> 
        /// <returns>DataSet</returns> 
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                FbDataAdapter da = new FbDataAdapter();
                try
                {
                    // Runs the procedure as the adapter's select command and fills its result rows
                    // into a table named tableName in a new DataSet.
                    DataSet dataSet = new DataSet();
                    connection.Open();
                    da.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                    da.Fill(dataSet, tableName);
                    return dataSet;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    da.Dispose();
                    if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                    throw new Exception(e.Message);
                }

            }
        }
        public static int RunProcedure(string storedProcName, FbParameter[] parameters)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                FbCommand cmd = new FbCommand();
                try
                {

                    cmd.CommandText = "storedProcName";
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    connection.Open();
                    // The command built here replaces the one created above, so only the settings
                    // made by BuildQueryCommand take effect.
                    cmd = BuildQueryCommand(connection, storedProcName, parameters);

                    // Returns the row count the driver reports for the procedure call; no output
                    // parameters are read back.
                    return cmd.ExecuteNonQuery();

                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    cmd.Dispose();
                    if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                    throw new Exception(e.Message);
                }

            }

        }

        /// <summary>
        /// Each parameter is cast to FbParameter, so any other IDataParameter implementation throws
        /// InvalidCastException, and a null array throws in the foreach. Parameters keep the
        /// direction the caller gave them.
        /// </summary>
        private static FbCommand BuildQueryCommand(FbConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            FbCommand command = new FbCommand(storedProcName, connection);
            command.CommandType = System.Data.CommandType.StoredProcedure;
            foreach (IDataParameter parameter in parameters)
            {
                FbParameter myPara = (FbParameter)parameter;
                command.Parameters.Add(myPara);
            }
            return command;
        }

        /// <summary> 
        /// 执行存储过程 
        /// </summary> 
        /// <param name="storedProcName">存储过程名</param> 
        /// <param name="parameters">存储过程参数</param> 
        /// <param name="rowsAffected">影响的行数</param> 
        /// <returns></returns> 
        public static object RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                FbCommand command = new FbCommand();
                try
                {
                    connection.Open();
                    command = BuildIntCommand(connection, storedProcName, parameters);
                    rowsAffected = command.ExecuteNonQuery();
                    // The value comes from the ReturnValue parameter that BuildIntCommand appends,
                    // so the name used here has to match the name used there.
                    object result = command.Parameters["ReturnValue"].Value;
                    return result;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    command.Dispose();
                    if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                    throw new Exception(e.Message);
                }
            }
        }

        private static FbCommand BuildIntCommand(FbConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            FbCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // Appended after the caller's parameters as a 4-byte integer with ReturnValue
            // direction, so it receives the procedure's return value instead of sending one.
            command.Parameters.Add(new FbParameter("ReturnValue",
                FbDbType.Integer, 4, ParameterDirection.ReturnValue,
                false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }

        public static int ExecuteSqlParameters(string SQLString, ArrayList parametes, ArrayList value)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandText = SQLString;
                        for (int i = 0; i < parametes.Count; i++)
                        {
                            cmd.Parameters.AddWithValue(parametes[i].ToString(), value[i].ToString());
                        }
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        // The finally block closes the connection whether the statement succeeded
                        // or threw.
                        if (connection.State == System.Data.ConnectionState.Open)
                            connection.Close();
                    }
                }
            }
        }
        #endregion
    }
}
