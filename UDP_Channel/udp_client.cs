using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UDP_Channel
{
    /// <summary>
    /// 网络版客户端：查找数据服务器，向服务器提交SQL
    /// </summary>
    public class udp_client
    {
        /// <summary>
        /// 查找时应答的数据服务器地址；Get_Sql后第一项是行数
        /// </summary>
        public static List<string> lst_ip = new List<string>();

        /// <summary>
        /// Get_Sql返回的表
        /// </summary>
        public static DataTable rectable = new DataTable();

        /// <summary>
        /// 查找请求与服务器的应答
        /// </summary>
        private const string FIND_ASK = "ALROLIO_FIND";
        private const string FIND_ANSWER = "ALROLIO_SERVER";

        /// <summary>
        /// 广播查找数据服务器，应答者的地址加入lst_ip
        /// </summary>
        public void GetIP()
        {
            string strPort = ConfigurationManager.AppSettings["UdpPort"];
            int port = string.IsNullOrEmpty(strPort) ? 9870 : int.Parse(strPort);
            string strAddress = ConfigurationManager.AppSettings["UdpBroadcast"];
            IPAddress address = IPAddress.Parse(string.IsNullOrEmpty(strAddress) ? "127.255.255.255" : strAddress);

            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            {
                udp.EnableBroadcast = true;
                byte[] ask = Encoding.UTF8.GetBytes(FIND_ASK);
                udp.Send(ask, ask.Length, new IPEndPoint(address, port));

                //等待1秒，收集这段时间内的全部应答
                DateTime end = DateTime.Now.AddMilliseconds(1000);
                while (true)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || !udp.Client.Poll(left * 1000, SelectMode.SelectRead))
                    {
                        break;
                    }

                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] answer;
                    try
                    {
                        answer = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        //无人应答时系统报告端口不可达，查找到此结束
                        break;
                    }

                    string ip = from.Address.ToString();
                    if (Encoding.UTF8.GetString(answer) == FIND_ANSWER && !lst_ip.Contains(ip))
                    {
                        lst_ip.Add(ip);
                    }
                }
            }
        }

        /// <summary>
        /// 向数据服务器提交SQL：结果表放入rectable，行数(查询返回的或语句影响的)加入lst_ip
        /// </summary>
        /// <param name="ip">数据服务器地址</param>
        /// <param name="sql">SQL语句(UTF-8)</param>
        public void Get_Sql(string ip, byte[] sql)
        {
            DataTable dt;
            int rows = TCPServer.Exchange(ip, sql, out dt);
            rectable = dt;
            lst_ip.Add(rows.ToString());
        }
    }
}
