using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace UDP_Channel
{
    /// <summary>
    /// 与数据服务器之间的TCP通道：发送SQL，接收结果表
    /// </summary>
    public class TCPServer
    {
        /// <summary>
        /// 最近一次SendSql收到的结果表
        /// </summary>
        public static DataTable receDatetable = new DataTable();

        /// <summary>
        /// 把SQL发给选定的数据服务器(UserInfo.IP)，返回的表放入receDatetable
        /// </summary>
        /// <param name="sql">SQL语句</param>
        public static void SendSql(string sql)
        {
            DataTable dt;
            Exchange(Common.UserInfo.IP, Encoding.UTF8.GetBytes(sql), out dt);
            receDatetable = dt;
        }

        /// <summary>
        /// 一次请求：发出 [长度][SQL]，收回 [行数][长度][内容]。
        /// 行数为查询返回的行数或语句影响的行数；行数为 -1 时内容是服务器的出错信息，
        /// 否则内容是带架构的DataTable XML(Data_Disposal.DataTableToByte 的格式)。
        /// </summary>
        /// <param name="ip">数据服务器地址</param>
        /// <param name="sql">SQL语句(UTF-8)</param>
        /// <param name="table">返回的表</param>
        /// <returns>行数</returns>
        internal static int Exchange(string ip, byte[] sql, out DataTable table)
        {
            string strPort = ConfigurationManager.AppSettings["TcpPort"];
            int port = string.IsNullOrEmpty(strPort) ? 9871 : int.Parse(strPort);

            using (TcpClient client = new TcpClient())
            {
                client.SendTimeout = 30000;
                client.ReceiveTimeout = 30000;
                client.Connect(ip, port);

                NetworkStream stream = client.GetStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(sql.Length);
                writer.Write(sql);
                writer.Flush();

                BinaryReader reader = new BinaryReader(stream);
                int rows = reader.ReadInt32();
                int length = reader.ReadInt32();
                byte[] body = reader.ReadBytes(length);
                if (body.Length != length)
                {
                    throw new IOException("数据服务器返回的数据不完整");
                }
                if (rows < 0)
                {
                    throw new InvalidOperationException("数据服务器执行SQL出错：" + Encoding.UTF8.GetString(body));
                }

                table = Common.Data_Disposal.ByteToDataTable(body);
                if (table == null)
                {
                    throw new InvalidDataException("数据服务器返回的数据无法读取");
                }
                return rows;
            }
        }
    }
}
