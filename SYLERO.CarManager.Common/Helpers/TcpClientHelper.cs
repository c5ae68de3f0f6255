/*
 * Keeps one TCP connection to the service, answers its connection-state probes and passes every
 * other message to subscribers. The static constructor builds the single instance, which connects
 * at Port + 1. A successful Connect starts a background receive loop. A failed connect or a broken
 * loop starts a one-shot timer that retries every second until it succeeds. DisConneted sets a
 * flag first, so the loop's resulting exception does not schedule a reconnect.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Timers;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// Tcp通信
    /// </summary>
    public class TcpClientHelper
    {
        private Socket newclient;
        /// <summary>
        /// 静态成员
        /// </summary>
        public static TcpClientHelper Instance { get; set; }
        private bool isConnected = false;
        private volatile bool isDisconnecting = false;
        private Timer connectTimer;

        /// <summary>
        /// 接收到消息
        /// </summary>
        public event EventHandler ReceivedMessageEvent;

        private TcpClientHelper()
        {
            connectTimer = new Timer(1000);
            // One-shot: each failed attempt restarts the timer from inside Connect, giving one
            // retry per second with no overlapping ticks.
            connectTimer.AutoReset = false;
            connectTimer.Elapsed += ConnectTimer_Elapsed;
            isConnected = Connect(Session.ServiceInfo.TcpIp, int.Parse(Session.ServiceInfo.Port) + 1);
        }

        private void ConnectTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Retries read TcpIp and Port from app settings, while the first attempt uses
            // Session.ServiceInfo; both add 1 to the port, e.g. 8000 becomes 8001.
            isConnected = Connect(CommonHelper.Instance.GetAppSetting("TcpIp"), int.Parse(CommonHelper.Instance.GetAppSetting("Port")) + 1);
            if (isConnected)
                connectTimer.Stop();
        }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static TcpClientHelper()
        {
            Instance = new TcpClientHelper();
        }

        //连接到服务器并接收数据
        private  bool Connect(string ip, int port)
        {
            newclient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);//创建连接套接字  
            // This runs before the try, so a malformed ip throws FormatException out of Connect
            // instead of scheduling a retry.
            IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), port);//创建绑定IP和端口  

            try
            {
                newclient.Connect(point);
                Task.Factory.StartNew(() =>
                {
                    ResaMessage();
                });
                return true;
            }
            catch (SocketException ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "Socket链接异常", ex);
                newclient.Close();//连接失败关闭  
                connectTimer.Start();
                return false;
            }
        }

        private void ResaMessage()
        {
            try
            {
                while (true)
                {
                    byte[] mess = new byte[1024];
                    int reslutlen = newclient.Receive(mess);
                    // Receive returns 0 when the peer has closed the connection; throwing sends
                    // that case down the same exit path as a socket error.
                    if (reslutlen == 0)
                        throw new SocketException((int)SocketError.ConnectionReset);
                    // Each Receive result, up to 1024 bytes, is decoded as ASCII and parsed as one
                    // message, with no framing across reads.
                    string str = Encoding.ASCII.GetString(mess, 0, reslutlen);
                    ParseMessage(str);
                }
            }
            catch (Exception ex)
            {
                if (!isDisconnecting)
                    connectTimer.Start();
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
            }
        }

        private void ParseMessage(string message)
        {
            // Messages shorter than the 4-character header are raised unchanged.
            // ReceivedMessageEvent runs on the receive task's thread, with the text as sender and
            // null args.
            if (message.Length < 4)
            {
                ReceivedMessageEvent?.Invoke(message, null);
                return;
            }
            string headerCode = message.Substring(0, 4);
            string remainMessage = message.Substring(4);
            switch (headerCode)
            {
                case TcpHeader.ConnectionState:
                    // A state probe is answered with the same header followed by the logged-in
                    // user's Id, e.g. Id 42 sends "FF0142".
                    SendMessage(string.Format("{0}{1}", TcpHeader.ConnectionState, Session.LoginUser.Id));
                    break;
                default:
                    ReceivedMessageEvent?.Invoke(message, null);
                    break;
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SendMessage(byte[] data)
        {
            try
            {
                return newclient.Send(data) > 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "发送TCP消息时发生异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool SendMessage(string message)
        {
            try
            {
                byte[] data = Encoding.ASCII.GetBytes(message);
                // Non-ASCII characters are sent as '?'. True means at least one byte was accepted.
                return newclient.Send(data) > 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "发送TCP消息时发生异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        /// <returns></returns>
        public bool DisConneted()
        {
            try
            {
                // The flag is set before closing so the receive loop's exception does not restart
                // the timer. Nothing in this class clears it, so no reconnect follows.
                isDisconnecting = true;
                connectTimer.Stop();
                newclient.Shutdown(SocketShutdown.Both);
                newclient.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
