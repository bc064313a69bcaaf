// Stand-in for the network edition's data server. It answers the clients' UDP discovery on this
// machine and runs the SQL each client sends over TCP on an embedded Firebird database, sending
// the rows back in the format UDP_Channel reads:
//   request  [int32 length][SQL, UTF-8]
//   reply    [int32 rows][int32 length][DataTable XML with schema]   (rows = rows returned or affected)
//            [-1][int32 length][error text, UTF-8]                   (the SQL failed)
// Usage: mono DataServer.exe <database file>; SIGTERM (kill <pid>) stops it.
// Settings (DataServer.exe.config appSettings): UdpPort, UdpBroadcast (address the discovery
// socket listens on), TcpPort, ListenAddress (TCP), ClientLibrary (Firebird client library).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;

namespace DataServer
{
    class Program
    {
        private const string FIND_ASK = "ALROLIO_FIND";
        private const string FIND_ANSWER = "ALROLIO_SERVER";

        private static string connectString;

        // The Firebird client library takes over SIGINT and SIGTERM: on either it shuts its
        // attachments down and calls the callbacks registered with fb_shutdown_callback, but does
        // not end the process. The callback below ends the server then.
        private delegate int ShutdownCallback(int reason, int mask, IntPtr arg);
        private delegate IntPtr ShutdownCallbackRegister(IntPtr[] status, ShutdownCallback callback, int mask, IntPtr arg);
        private const int FB_SHUT_POSTPROVIDERS = 4;
        private const int RTLD_NOW = 2;
        private static readonly ManualResetEvent stopped = new ManualResetEvent(false);
        private static ShutdownCallback onShutdown;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string name);

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("用法：DataServer.exe <数据库文件>");
                return 1;
            }

            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.ServerType = FbServerType.Embedded;
            builder.Database = Path.GetFullPath(args[0]);
            builder.UserID = "SYSDBA";
            builder.Password = "masterkey";
            builder.Dialect = 3;
            builder.ClientLibrary = Setting("ClientLibrary", "libfbclient.so.2");
            connectString = builder.ToString();

            //先打开一次，数据库有问题时立即报告
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
            }
            StopOnShutdown(builder.ClientLibrary);

            int udpPort = int.Parse(Setting("UdpPort", "9870"));
            IPAddress udpAddress = IPAddress.Parse(Setting("UdpBroadcast", "127.255.255.255"));
            int tcpPort = int.Parse(Setting("TcpPort", "9871"));
            IPAddress tcpAddress = IPAddress.Parse(Setting("ListenAddress", "127.0.0.1"));

            UdpClient udp = new UdpClient(new IPEndPoint(udpAddress, udpPort));
            Thread finder = new Thread(() => Answer(udp));
            finder.IsBackground = true;
            finder.Start();

            TcpListener listener = new TcpListener(tcpAddress, tcpPort);
            listener.Start();
            Console.WriteLine("数据服务器已启动：查找 {0}:{1}，SQL {2}:{3}，数据库 {4}",
                udpAddress, udpPort, tcpAddress, tcpPort, builder.Database);

            Thread acceptor = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(state => Serve((TcpClient)state), client);
                }
            });
            acceptor.IsBackground = true;
            acceptor.Start();

            stopped.WaitOne();
            Console.WriteLine("数据服务器已停止");
            return 0;
        }

        /// <summary>
        /// Registers a Firebird shutdown callback in the client library that the connections use,
        /// so that SIGINT/SIGTERM end the server after Firebird has closed the database.
        /// </summary>
        private static void StopOnShutdown(string clientLibrary)
        {
            IntPtr library = dlopen(clientLibrary, RTLD_NOW);
            IntPtr register = library == IntPtr.Zero ? IntPtr.Zero : dlsym(library, "fb_shutdown_callback");
            if (register == IntPtr.Zero)
            {
                throw new DllNotFoundException("fb_shutdown_callback 不在 " + clientLibrary + " 中");
            }
            onShutdown = (reason, mask, arg) =>
            {
                stopped.Set();
                return 0;
            };
            ShutdownCallbackRegister call = (ShutdownCallbackRegister)Marshal.GetDelegateForFunctionPointer(register, typeof(ShutdownCallbackRegister));
            call(new IntPtr[20], onShutdown, FB_SHUT_POSTPROVIDERS, IntPtr.Zero);
        }

        private static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// Answers every discovery request with FIND_ANSWER, sent back to the asker.
        /// </summary>
        private static void Answer(UdpClient udp)
        {
            byte[] answer = Encoding.UTF8.GetBytes(FIND_ANSWER);
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] ask;
                try
                {
                    ask = udp.Receive(ref from);
                }
                catch (SocketException ex)
                {
                    Console.Error.WriteLine("查找请求接收失败：" + ex.Message);
                    continue;
                }
                if (Encoding.UTF8.GetString(ask) == FIND_ASK)
                {
                    udp.Send(answer, answer.Length, from);
                }
            }
        }

        /// <summary>
        /// Reads one SQL statement from the client, runs it and writes the reply.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 30000;
                    NetworkStream stream = client.GetStream();
                    BinaryReader reader = new BinaryReader(stream);
                    int length = reader.ReadInt32();
                    byte[] sqlBytes = reader.ReadBytes(length);
                    if (sqlBytes.Length != length)
                    {
                        throw new IOException("SQL不完整");
                    }
                    string sql = Encoding.UTF8.GetString(sqlBytes);

                    int rows;
                    byte[] body;
                    try
                    {
                        DataTable table = Run(sql, out rows);
                        body = ToBytes(table);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("SQL出错：" + ex.Message);
                        rows = -1;
                        body = Encoding.UTF8.GetBytes(ex.Message);
                    }

                    BinaryWriter writer = new BinaryWriter(stream);
                    writer.Write(rows);
                    writer.Write(body.Length);
                    writer.Write(body);
                    writer.Flush();
                }
                catch (IOException ex)
                {
                    Console.Error.WriteLine("连接中断：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the SQL. A query gives its rows; any other statement gives an empty table, and
        /// rows is then the number of records it affected.
        /// </summary>
        private static DataTable Run(string sql, out int rows)
        {
            DataTable table = new DataTable("Table1");
            using (FbConnection conn = new FbConnection(connectString))
            {
                conn.Open();
                using (FbCommand cmd = new FbCommand(sql, conn))
                using (FbDataReader reader = cmd.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                        {
                            name = name + (i + 1);
                        }
                        table.Columns.Add(name, reader.GetFieldType(i));
                    }

                    object[] values = new object[reader.FieldCount];
                    while (reader.FieldCount > 0 && reader.Read())
                    {
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                    rows = reader.FieldCount > 0 ? table.Rows.Count : reader.RecordsAffected;
                }
            }
            return table;
        }

        /// <summary>
        /// The same XML as Data_Disposal.DataTableToByte: the table with its schema.
        /// </summary>
        private static byte[] ToBytes(DataTable table)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                table.WriteXml(stream, XmlWriteMode.WriteSchema);
                return stream.ToArray();
            }
        }
    }
}
