/*
 * Builds a connection string for an embedded Firebird database file and keeps it in one static
 * field that the data-access methods read, so ConnectString or IfConnect must run before any query
 * or command method. Each helper opens its own connection from that field and runs SQL text or a
 * stored procedure. Most helpers dispose the connection before returning; the two ExecuteReader
 * forms instead hand an open reader back to the caller. Single statements go through ExecuteSql,
 * GetSingle, ExecuteReader and Query, while the ExecuteSqlTran overloads run a batch in one
 * transaction and report success as a bool. Parameterised forms share PrepareCommand, and stored
 * procedure forms share BuildQueryCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;//引用 微软 SQL数据库访问类
using System.Configuration;//引用配置文件类
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;
using FirebirdSql.Data.FirebirdClient;//引用 Firebird数据库访问类

namespace Data_Port.SQLDAL
{
    public class SqlHelper
    {

        /// <summary>
        /// Connection string shared by the data-access methods. Each call to either ConnectString
        /// overload overwrites it, so the last call decides which database file all later commands
        /// use.
        /// </summary>
        private static string connectString;

        /// <summary>
        /// 本地访问数据库连接
        /// </summary>
        /// <returns></returns>
        public static string ConnectString()
        {
            FbConnectionStringBuilder fc = new FbConnectionStringBuilder();
            string dirname = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            fc.DataSource = "localconnect";//数据源 
            fc.ServerType = FbServerType.Embedded;//服务器类型
            // Removes the "\VMDotNet\v2.0.50727" segment from the startup folder before appending
            // the file name. A startup folder of C:\App\VMDotNet\v2.0.50727 gives
            // C:\App\ALROLIO_DB.FDB, and a folder without that segment is used unchanged.
            fc.Database = Application.StartupPath.Replace("\\VMDotNet\\v2.0.50727", "") + "\\ALROLIO_DB.FDB";//数据库文件路径

            fc.UserID = "sysdba";//用户名
            fc.Password = "masterkey";//密码
            fc.Dialect = 3;//数据库语言类型  
            // The same segment is removed here, so the database file and fbembed.dll are looked
            // for in the same folder.
            fc.ClientLibrary = Application.StartupPath.Replace("\\VMDotNet\\v2.0.50727", "") + "\\fbembed.dll";//客户端库路径

            // Storing the string as a side effect means that calling this method alone points
            // every later command at the default database file.
            connectString = fc.ToString();//保存连接字符串

            return fc.ToString();//返回连接字符串
        }


        /// <summary>
        /// 数据库连接(原始)
        /// </summary>
        /// <returns></returns>
        public static string ConnectString(string path)
        {
            // Same settings as the parameterless overload, except that the database file is placed
            // in path.
            FbConnectionStringBuilder fc = new FbConnectionStringBuilder();
            string dirname = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            fc.DataSource = "localconnect";//数据源 
            fc.ServerType = FbServerType.Embedded;//服务器类型
            // No separator is added beyond the backslash, so a path ending in a backslash gives a
            // doubled one. A null or empty path yields "\\ALROLIO_DB.FDB".
            fc.Database =path+"\\ALROLIO_DB.FDB";//数据库文件路径

            fc.UserID = "sysdba";//用户名
            fc.Password = "masterkey";//密码
            fc.Dialect = 3;//数据库语言类型  
            // The client library still comes from the startup folder and not from path, so only
            // the database file location follows the argument.
            fc.ClientLibrary = Application.StartupPath.Replace("\\VMDotNet\\v2.0.50727", "") + "\\fbembed.dll";//客户端库路径
            connectString = fc.ToString();//保存连接字符串
            return fc.ToString();//返回连接字符串
        }

        //连接数据库
        public static bool IfConnect(string path)
        {
            try
            {
                // The string built from path is assigned first and replaced by the default one
                // only when path is null or empty, so either way the field holds the string that
                // is then tested.
                connectString = ConnectString(path);
                if (string.IsNullOrEmpty(path))
                {
                    connectString = ConnectString();
                }
                // Opening and closing a throwaway connection is the whole test; nothing is
                // queried.
                FbConnection con = new FbConnection(connectString);
                con.Open();
                con.Close();
                con.Dispose();
                return true;
            }
            catch (Exception ex)
            {

                // On failure the error text is shown in a message box and false is returned
                // instead of throwing. connectString keeps the string that failed, so later calls
                // still target that database.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 确定要添加的记录在原表中没有之后，得到要添加记录的最大记录号:FieldName字段名，TableName表名
        /// </summary>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // The query adds one to the current maximum. On an empty table max() is NULL and
            // NULL+1 stays NULL; GetSingle turns that into null, so the method returns 1. With a
            // maximum of 7 the query returns 8.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The scalar is parsed from its text form, so a value that does not read as an int
                // throws FormatException.
                return int.Parse(obj.ToString());
            }
        }
        /// <summary>
        /// 判断是否存在某条记录
        /// </summary>
        public static bool Exists(string strSql, params FbParameter[] cmdParms)
        {
            // Gives true whenever the first column of the first row is not null, so a count query
            // that answers 0 still gives true. To mean absent, the query must return no row or
            // NULL.
            object obj = GetSingle(strSql, cmdParms);
            if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value))
            {
                return false;
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {

                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    FbTransaction tran = null;
                    try
                    {
                        connection.Open();
                        // The statement runs inside its own transaction, which is committed only
                        // after ExecuteNonQuery succeeds.
                        tran = connection.BeginTransaction();
                        cmd.Transaction = tran;
                        int rows;
                        rows = cmd.ExecuteNonQuery();
                        tran.Commit();
                        return rows;
                    }
                    catch (SqlException E)
                    {
                        tran.Rollback();
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>
        public static bool ExecuteSqlTran(ArrayList SQLStringList)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                // The connection is opened before the try block, so a connection failure throws to
                // the caller instead of returning false.
                conn.Open();
                FbCommand cmd = new FbCommand();
                cmd.Connection = conn;
                FbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    // All statements share one command and one transaction. Entries that are empty
                    // or whitespace after trimming are skipped, and an empty list commits nothing
                    // and returns true.
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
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
                    // Any exception, including a null entry whose ToString throws, rolls back
                    // every statement already run in the batch and is reported only as false.
                    tx.Rollback();
                    cmd.Dispose();
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>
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
                        // Here the trimmed text must be longer than one character, so a lone ";"
                        // or any other single character is skipped along with empty entries.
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
                    if (conn.State != ConnectionState.Closed)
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
        /// <param name="content"></param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                using (FbCommand cmd = new FbCommand(SQLString, connection))
                {
                    // The SQL must name a @content parameter, which is bound as Text. Unlike
                    // ExecuteSql(string), no explicit transaction is opened here.
                    FbParameter myParameter = new FbParameter("@content", FbDbType.Text);
                    myParameter.Value = content;
                    cmd.Parameters.Add(myParameter);
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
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
                    // The bytes are bound as Binary under the name @fs, which the SQL must use.
                    FbParameter myParameter = new FbParameter("@fs", FbDbType.Binary);
                    myParameter.Value = fs;
                    cmd.Parameters.Add(myParameter);
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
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
                        object obj = cmd.ExecuteScalar();
                        // No row and a NULL value both come back as null, so callers cannot tell
                        // them apart; GetMaxID and Exists rely on this.
                        if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 执行查询语句，返回SqlDataReader ( 注意：调用该方法后，一定要对SqlDataReader进行Close )
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static FbDataReader ExecuteReader(string strSQL)
        {

            // The connection is not in a using block because it has to stay open while the caller
            // reads. CloseConnection ties its closing to the closing of the reader.
            FbConnection connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand(strSQL, connection);
            try
            {
                connection.Open();
                FbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return myReader;
            }
            catch (SqlException E)
            {
                //关闭
                cmd.Dispose();
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                throw new Exception(E.Message);
            }

        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader ( 注意：调用该方法后，一定要对SqlDataReader进行Close )
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="strSQL">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static FbDataReader ExecuteReader(ref FbConnection connection, string strSQL)
        {
            // Any connection passed in is replaced by a new one. The reader is opened without
            // CloseConnection, so closing the reader leaves this connection open, and the caller
            // must close the connection returned through the ref argument.
            connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand(strSQL, connection);
            try
            {
                connection.Open();
                FbDataReader myReader = cmd.ExecuteReader();
                return myReader;
            }
            catch (SqlException ex)
            {
                //关闭
                cmd.Dispose();
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                DataSet ds = new DataSet();
                FbDataAdapter da = new FbDataAdapter();
                try
                {
                    connection.Open();
                    da = new FbDataAdapter(SQLString, connection);
                    // Results go into a table named "ds" inside the returned DataSet.
                    da.Fill(ds, "ds");
                    connection.Close();
                    return ds;
                }
                catch (SqlException E)
                {
                    da.Dispose();
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                    throw new Exception(E.Message);
                }
            }
        }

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
                        // PrepareCommand opens the connection and attaches the parameters. No
                        // transaction is passed, so the statement does not join an explicit
                        // transaction.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        // Clearing removes the caller's FbParameter objects from this command's
                        // collection once execution has finished.
                        cmd.Parameters.Clear();
                        return rows;
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句		</param>		
        public static bool ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                // Keys are SQL texts and values are their FbParameter arrays. A Hashtable has no
                // defined enumeration order, so the statements must not depend on running in the
                // order they were added, and the same SQL text can appear only once.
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
                                // A value that is not an FbParameter[] throws
                                // InvalidCastException, which the catch turns into a rollback and
                                // false. A null value passes the cast and adds no parameters.
                                FbParameter[] cmdParms = (FbParameter[])myDE.Value;
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                                int val = cmd.ExecuteNonQuery();
                                // One command is reused for every statement, so its parameters are
                                // cleared after each run. Without this, the next statement would
                                // also carry the previous statement's parameters.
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
                            if (conn.State != ConnectionState.Closed)
                            {
                                conn.Close();
                            }
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的列表（key为该语句的参数，value为sql语句）</param>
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
                                // Entries run in the list's key order, which comes from the
                                // comparer the list was built with. Each key is the parameter
                                // array and each value is the SQL text, the reverse of the
                                // Hashtable overload.
                                string cmdText = myDE.Value.ToString();
                                FbParameter[] cmdParms = myDE.Key;
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                                int val = cmd.ExecuteNonQuery();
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
                            if (conn.State != ConnectionState.Closed)
                            {
                                conn.Close();
                            }
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 执行保存数据的多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句列表</param>
        /// <param name="ParList">与SQL语句对应的参数列表</param>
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
                                // Statements and parameters are paired by position in each list's
                                // sorted Values, not by key, so both lists need the same count and
                                // matching key order. With keys {1,2} in both lists, statement 1
                                // gets parameter set 1. If ParList has fewer entries, the index
                                // throws and the batch rolls back and returns false.
                                string cmdText = SQLStringList.Values[n].ToString();
                                FbParameter[] cmdParms = ParList.Values[n];
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                                int val = cmd.ExecuteNonQuery();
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
                            if (conn.State != ConnectionState.Closed)
                            {
                                conn.Close();
                            }
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句列表</param>
        /// <param name="ParList">与SQL语句对应的参数列表</param>
        public static bool ExecuteSqlTran(List<String> SQLStringList, List<FbParameter[]> ParList)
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
                                // Statement n uses ParList[n]. A ParList shorter than
                                // SQLStringList throws on the index and the whole batch is rolled
                                // back, while a null entry simply adds no parameters.
                                string cmdText = SQLStringList[n].ToString();
                                FbParameter[] cmdParms = ParList[n];
                                PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                                int val = cmd.ExecuteNonQuery();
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
                            if (conn.State != ConnectionState.Closed)
                            {
                                conn.Close();
                            }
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
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        // As in the plain GetSingle, no row and NULL both return null.
                        if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
                    }
                }
            }
        }


        /// <summary>
        /// 执行查询语句，返回SqlDataReader ( 注意：调用该方法后，一定要对SqlDataReader进行Close )
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static FbDataReader ExecuteReader(string SQLString, params FbParameter[] cmdParms)
        {
            FbConnection connection = new FbConnection(connectString);
            FbCommand cmd = new FbCommand();
            try
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                // The parameters are cleared right after the reader is opened. The connection
                // stays open until the caller closes the reader, because CloseConnection links the
                // two.
                FbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (SqlException E)
            {
                //关闭
                cmd.Dispose();
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                throw new Exception(E.Message);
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
                        // The adapter uses the command whose connection PrepareCommand has already
                        // opened, and it fills a table named "ds".
                        using (FbDataAdapter da = new FbDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            da.Fill(ds, "ds");
                            cmd.Parameters.Clear();
                            return ds;
                        }
                    }
                    catch (SqlException E)
                    {
                        cmd.Dispose();
                        if (connection.State != ConnectionState.Closed)
                        {
                            connection.Close();
                        }
                        throw new Exception(E.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Opens the connection only when it is not already open, so the transaction overloads can
        /// pass in a connection they opened themselves. The transaction is set only when one is
        /// given, and a null parameter array adds nothing. Parameters are appended, so a reused
        /// command must be cleared first.
        /// </summary>
        private static void PrepareCommand(FbCommand cmd, FbConnection conn, FbTransaction trans, string cmdText, FbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (FbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }

        #endregion

        #region 存储过程操作


        /// <summary>
        /// 执行存储过程，返回DataSet
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>DataSet</returns>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                FbDataAdapter sqlDA = new FbDataAdapter();
                try
                {
                    DataSet dataSet = new DataSet();
                    connection.Open();
                    // BuildQueryCommand sets the command type to StoredProcedure, and the result
                    // table in the DataSet takes the name given in tableName.
                    sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                    sqlDA.Fill(dataSet, tableName);
                    return dataSet;
                }
                catch (SqlException E)
                {
                    sqlDA.Dispose();
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                    throw new Exception(E.Message);
                }
            }
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>影响的记录数</returns>
        public static int RunProcedure(string storedProcName, FbParameter[] parameters)
        {
            using (FbConnection connection = new FbConnection(connectString))
            {
                FbCommand command = new FbCommand();
                try
                {
                    command.CommandText = "storedProcName";
                    command.CommandType = CommandType.StoredProcedure;
                    connection.Open();
                    // The command that executes is the one built here from storedProcName, which
                    // replaces the object created above.
                    command = BuildQueryCommand(connection, storedProcName, parameters);
                    return command.ExecuteNonQuery();
                }
                catch (SqlException E)
                {
                    command.Dispose();
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                    throw new Exception(E.Message);
                }
            }
        }

        /// <summary>
        /// Adds each parameter in array order. A null array makes the foreach throw
        /// NullReferenceException, and an IDataParameter that is not an FbParameter throws
        /// InvalidCastException at the loop's cast.
        /// </summary>
        private static FbCommand BuildQueryCommand(FbConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            FbCommand command = new FbCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (FbParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// 执行存储过程，返回影响的行数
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
                    // rowsAffected is assigned only when execution succeeds; if an exception is
                    // thrown, no value reaches the caller.
                    rowsAffected = command.ExecuteNonQuery();
                    // The value is read back, after the procedure has run, from the ReturnValue
                    // parameter that BuildIntCommand appended.
                    object result = command.Parameters["ReturnValue"].Value;
                    return result;
                }
                catch (SqlException E)
                {
                    command.Dispose();
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                    throw new Exception(E.Message);
                }
            }
        }


        private static FbCommand BuildIntCommand(FbConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            FbCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // Appended after the caller's parameters as a 4-byte Integer with ReturnValue
            // direction. The RunProcedure overload with rowsAffected looks it up by the name
            // "ReturnValue".
            command.Parameters.Add(new FbParameter("ReturnValue", FbDbType.Integer,
                4, ParameterDirection.ReturnValue, false, 0, 0,
                string.Empty, DataRowVersion.Default, null));
            return command;
        }

        #endregion

        /// <summary>
        /// 执行SQL语句,返回影响行数
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="parametes"></param>
        /// <param name="value"></param>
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
                        // Names and values are paired by index, and each value is bound as its
                        // ToString text, so names {"@id"} with values {5} bind @id to "5". A value
                        // list shorter than the name list throws ArgumentOutOfRangeException, and
                        // a null value throws NullReferenceException.
                        for (int i = 0; i < parametes.Count; i++)
                        {
                            cmd.Parameters.AddWithValue(parametes[i].ToString(), value[i].ToString());
                        }
                        int i1 = cmd.ExecuteNonQuery();

                        return i1;
                    }
                    catch (SqlException E)
                    {
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        // The finally block closes the connection whether execution succeeded or
                        // threw.
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

    }

}
