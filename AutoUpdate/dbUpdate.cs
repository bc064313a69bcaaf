/*
 * Applies a batch of SQL update statements from an XML file to the local database, but only when
 * the database's recorded version is older than the version in a downloaded update list. The
 * engine choice runs through the whole class: if a Firebird .fdb file exists in the current
 * directory, work goes through SqlHelper with Firebird syntax; otherwise DbHelperSQL's connection
 * string and SQL Server syntax are used. Statements in the XML may be Base64 TripleDES ciphertext,
 * decrypted with a key that is itself read encrypted from S.dat and cached in _s. Helper methods
 * also run parameterized commands on either engine and empty a set of tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using SQLDAL;
using Update_update.Cs;



namespace AutoUpdate
{
    public class dbUpdate
    {
        /// <summary>
        /// Removes that runtime subfolder segment from the startup path, so the result points at
        /// the folder above it whenever the application starts from there.
        /// </summary>
        public static string applicationPath = Application.StartupPath.Replace("\\VMDotNet\\v2.0.50727", "");

        /// <summary>
        /// 更新数据库- 
        /// </summary>
        public static bool databaseUpdate(string strXmlPath, string strDbPath)
        {
            try
            {
                // Only banbentype is used from the updater here, and only to decide whether the
                // attached database at strDbPath is updated as well.
                AppUpdater appupdater = new AppUpdater();
                string banbentype = appupdater.CheckBanben();
                string strconnection = "";
                string strconnection2 = "";
                string mdfpath = Directory.GetCurrentDirectory() + "\\ALROLIO_DB.fdb";
                // The existence of the Firebird file decides the engine. The empty strconnection
                // is the signal that CheckVserion and the execution branch below use to pick
                // Firebird.
                if (File.Exists(mdfpath))
                {
                    strconnection = string.Empty;
                }
                else
                {
                    DbHelperSQL.Read_Path();
                    strconnection = DbHelperSQL.connectionString; 
                    // This second connection attaches strDbPath through a SQL Express user
                    // instance. It is used only for the extra run when banbentype is "N".
                    strconnection2 = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + strDbPath + ";Integrated Security=True;User Instance=True";
                }
                // A false result here, which includes a database already at or above the update
                // list's version, skips the XML entirely.
                if (CheckVserion(strconnection))
                {
                    List<string> list_sql = new List<string>();
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(strXmlPath);
                    System.Xml.XmlNodeList nodeList = doc.DocumentElement.SelectNodes(XML_SELECT_NODES);
                    foreach (System.Xml.XmlNode node in nodeList)
                    {
                        // G_T returns the text unchanged when decryption fails, so the XML may
                        // hold plain SQL, encrypted SQL or a mix of both.
                        list_sql.Add(G_T(node.InnerText));
                    }
                    bool flag = false;
                    if (string.IsNullOrEmpty(strconnection))
                    {
                        flag = SqlHelper.ExecuteSqlTran(list_sql);
                    }
                    else
                    {
                        flag = DbHelperSQL.ExecuteSqlTran(list_sql);
                    }
                    // The outcome of this second run is discarded, so only the main database's
                    // result reaches the caller.
                    if (banbentype == "N")
                    {
                        if (File.Exists(strDbPath))
                        {
                            bool flag1 = DbHelperSQL.ExecuteSqlTran(list_sql, strconnection2);
                        }
                    }
                    return flag;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing XML file or a bad version string, becomes false
                // rather than an exception.
                return false;
            }
        }
        /// <summary>
        /// This is an absolute XPath, so it matches every sql element under dbUpdateData/upDateSql
        /// regardless of the node it is called on.
        /// </summary>
        private const string XML_SELECT_NODES = "/dbUpdateData/upDateSql/sql";

        #region 加密与解密的方法

        public static string Encrypt(string original)
        {
            return Encrypt(original, "ENCRYPTION_KEY_PLACEHOLDER");
        }

        public static string Decrypt(string original)
        {
            return Decrypt(original, "ENCRYPTION_KEY_PLACEHOLDER", Encoding.Default);
        }

        public static string Encrypt(string original, string key)
        {
            byte[] buff = Encoding.Default.GetBytes(original);
            byte[] kb = Encoding.Default.GetBytes(key);
            // Key and text are turned into bytes with the system's default code page, so
            // decrypting on a machine with a different code page can give different text.
            return Convert.ToBase64String(Encrypt(buff, kb));
        }
        public static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, Encoding.Default);
        }
        public static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            byte[] buff = Convert.FromBase64String(encrypted);
            byte[] kb = Encoding.Default.GetBytes(key);
            return encoding.GetString(Decrypt(buff, kb));
        }
        public static byte[] Decrypt(byte[] encrypted)
        {
            byte[] key = Encoding.Default.GetBytes("ENCRYPTION_KEY_PLACEHOLDER");
            return Decrypt(encrypted, key);
        }
        public static byte[] Encrypt(byte[] original)
        {
            byte[] key = Encoding.Default.GetBytes("ENCRYPTION_KEY_PLACEHOLDER");
            return Encrypt(original, key);
        }
        /// <summary>
        /// The MD5 digest is 16 bytes long, which TripleDES accepts as a two-part key. Any key
        /// string therefore maps to a valid key length.
        /// </summary>
        public static byte[] MakeMD5(byte[] original)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] keyhash = hashmd5.ComputeHash(original);
            hashmd5 = null;
            return keyhash;
        }

        /// <summary>
        /// Encrypt some bytes
        /// </summary>
        /// <param name="original">The bytes to encrypt</param>
        /// <param name="key">The encryption key</param>
        /// <returns>Bytes encrypted</returns>
        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            des.Key = MakeMD5(key);
            // ECB mode with the default padding pads each message to a multiple of 8 bytes: a
            // 5-byte input gives 8 cipher bytes (12 Base64 characters), and an 8-byte input gives
            // 16 bytes.
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            return des.CreateEncryptor().TransformFinalBlock(original, 0, original.Length);
        }

        /// <summary>
        /// Decrypt some bytes
        /// </summary>
        /// <param name="encrypted">The bytes to decrypt</param>
        /// <param name="key">The decryption key</param>
        /// <returns>The bytes decrypted</returns>
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            des.Key = MakeMD5(key);
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            return des.CreateDecryptor().TransformFinalBlock(encrypted, 0, encrypted.Length);
        }
        #endregion

        /// <summary>
        /// This caches the key that Getm has read. An empty value means it has not been read yet,
        /// so the file is read again on the next access.
        /// </summary>
        private static string _s = "";
        public static string G_T(string SS)
        {
            try
            {
                // Any exception, whether from bad Base64, a wrong key, a padding mismatch or an
                // error inside Getm, falls to the catch and returns the input as it was.
                return Decrypt(SS, Getm, Encoding.Default);
            }
            catch
            {
                return SS;
            }
        }

        public static string S_T(string SS)//加密
        {
            try
            {
                return Encrypt(SS, Getm);
            }
            catch
            {
                return SS;
            }
        }

        private static string Getm//读取密钥
        {
            get
            {
                if (_s != null && _s != "")
                {
                    return _s;
                }
                // The path is relative to the current working directory, not to applicationPath.
                string configpath = System.Environment.CurrentDirectory + @"\S.dat";
                if (!File.Exists(configpath))
                {
                    // A missing file is not cached, so every later call checks the disk again
                    // until the file appears.
                    return "";
                }
                StreamReader sr = new StreamReader(configpath, true);
                string sssd = "";
                try
                {
                    // Only the first line is used. It is decrypted with the built-in key, and an
                    // empty file makes Decrypt throw, which the calling G_T or S_T catches.
                    sssd = Decrypt(sr.ReadLine());
                }
                finally
                {
                    sr.Close();
                }
                _s = sssd;
                return sssd;
            }

        }

        public static bool CheckVserion(string strconnection)//检测数据库版本
        {
            AppUpdater appupdater = new AppUpdater();
            string banbentype = appupdater.CheckBanben();
            // The list path is built from banbentype. For example, "N" gives
            // %Temp%\_N_y_x_m_\\NUpdateList.xml.
            string UpdateListfile = System.Environment.GetEnvironmentVariable("Temp") + "\\_" + banbentype + "_y_x_m_\\\\" + banbentype + "UpdateList.xml";
            XmlFiles updatefile = new XmlFiles(UpdateListfile);
            System.Xml.XmlNodeList nodeList = updatefile.GetNodeList("AutoUpdater/Files");
            int databaseversion = appupdater.visionstringtoint(updatefile.GetNodeValue("//Version"));//系统数据库版本
            int dbversion = 0;//用户用数据库版本
            string strVersion = string.Empty;
            string strsql = string.Empty;
            // The strconnection value is used only to choose the SQL dialect. Neither GetSingle
            // call receives it.
            if (string.IsNullOrEmpty(strconnection))
            {
                strsql = @" select first 1 version from T_ALROLIO_version order by id desc ";
                strVersion = SqlHelper.GetSingle(strsql).ToString();
            }
            else//用户数据库
            {
                strsql = @" select top 1 version from T_ALROLIO_version order by id desc ";
                strVersion = DbHelperSQL.GetSingle(strsql).ToString();
            }
            // A blank version row is treated as permission to update.
            if (string.IsNullOrEmpty(strVersion))//如果版本未记录，自动允许更新数据库
            {
                return true;
            }
            dbversion = appupdater.visionstringtoint(strVersion);
            // An update happens only when the list version is strictly greater: a list at 5 and a
            // database at 4 give true, while 5 and 5 give false.
            if (databaseversion <= dbversion)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>  
        /// 执行带一个参数的sql语句  
        /// </summary>  
        /// <param name="SQLString">SQL语句</param>  
        /// <returns>影响的记录数</returns>  
        public static int ExecuteSqlParameters(string SQLString, ArrayList parametes, ArrayList value)
        {
            AppUpdater appupdater = new AppUpdater();
            string banbentype = appupdater.CheckBanben();
            string strconnection = "";
            string mdfpath = Directory.GetCurrentDirectory() + "\\ALROLIO_DB.mdf";
            // An empty or "C" banbentype attaches the .mdf file in the current directory. Any
            // other value uses the connection string that DbHelperSQL read from its configuration.
            if (banbentype == "" || banbentype == "C") { strconnection = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + mdfpath + ";Integrated Security=True;User Instance=True"; } else { DbHelperSQL.Read_Path(); strconnection = DbHelperSQL.connectionString; }
            using (SqlConnection connection = new SqlConnection(strconnection))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandText = SQLString;
                        // Names and values are paired by index, so value must have at least as
                        // many entries as parametes. Every value is sent as its ToString text.
                        for (int i = 0; i < parametes.Count; i++)
                        {
                            cmd.Parameters.AddWithValue(parametes[i].ToString(), value[i].ToString());
                        }
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        // Only SqlException is rewrapped, keeping its message but not its type.
                        // Other exceptions propagate unchanged.
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        if (connection.State == System.Data.ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>  
        /// 执行带一个参数的sql语句  
        /// </summary>  
        /// <param name="SQLString">SQL语句</param>  
        /// <returns>影响的记录数</returns>  
        public static int ExecuteSqlParameters2(string SQLString, ArrayList parametes, ArrayList value)
        {
            string strconnection = SqlHelper.ConnectString();
            // The Firebird provider raises its own exception types rather than SqlException, so
            // its errors pass the catch below unchanged.
            using (FbConnection connection = new FbConnection(strconnection))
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
                        if (connection.State == System.Data.ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties every table named in the list's values (the keys are ignored) as one batch,
        /// choosing the engine the same way databaseUpdate does. Nothing is returned, and failures
        /// are silently dropped.
        /// </summary>
        public static void DeleFA(SortedList<string, string> dbtable)
        {
            try
            {


                List<string> list_sql = new List<string>();
                for (int i = 0; i < dbtable.Count; i++)
                {
                    // Statements follow the key order of the SortedList. For example,
                    // {"a":"T1","b":"T2"} yields "delete from T1" and then "delete from T2".
                    string strsql = @"delete from " + dbtable.Values[i];
                    list_sql.Add(strsql);
                }
                AppUpdater appupdater = new AppUpdater();
                string banbentype = appupdater.CheckBanben();
                string strconnection = "";
                bool flag = false;
                string mdfpath = Directory.GetCurrentDirectory() + "\\ALROLIO_DB.fdb";
                // banbentype is computed above, but the engine choice here depends only on whether
                // the .fdb file exists.
                if (File.Exists(mdfpath))
                {
                    flag = SqlHelper.ExecuteSqlTran(list_sql);
                }
                else
                {
                    DbHelperSQL.Read_Path();
                    strconnection = DbHelperSQL.connectionString;
                    flag = DbHelperSQL.ExecuteSqlTran(list_sql, strconnection);
                }
            }
            catch (Exception Ex)
            {
                
                return;
            }
        }
    }
}
