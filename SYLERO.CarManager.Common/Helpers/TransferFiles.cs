/*
 * Moves byte arrays over a connected Socket, looping Send and Receive until a whole block has
 * passed, because one call may move fewer bytes. SendData and ReceiveData handle blocks of a
 * length both sides already know. SendVarData prefixes each block with its four-byte length, which
 * ReceiveVarData reads to size the block it returns.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace SYLERO.CarManager.Common.Helpers
{
    public class TransferFiles
    {
        public static Int32 SendData(Socket s, byte[] data)
        {
            Int32 total = 0;
            Int32 size = data.Length;
            Int32 dataleft = size;
            while (total < size)
            {
                // Send may take fewer bytes than asked, so the offset and remaining count advance
                // by what it accepted.
                Int32 sent = s.Send(data, total, dataleft, SocketFlags.None);
                total += sent;
                dataleft -= sent;
            }

            return total;
        }

        public static byte[] ReceiveData(Socket s, Int32 size)
        {
            Int32 total = 0;
            Int32 dataleft = size;
            byte[] data = new byte[size];
            while (total < size)
            {
                Int32 recv = s.Receive(data, total, dataleft, SocketFlags.None);
                // Zero bytes means the peer closed the connection; the partial block is dropped
                // and null is returned.
                if (recv == 0)
                {
                    data = null;
                    break;
                }
                total += recv;
                dataleft -= recv;
            }

            return data;
        }

        /// <summary>
        /// 发送变长数据
        /// </summary>
        /// <param name="s">创建的套接字</param>
        /// <param name="data">要发送的变长数组</param>
        /// <returns>实际发送的字节数</returns>
        public static Int32 SendVarData(Socket s, byte[] data )
        {
            Int32 total = 0;
            Int32 size = data.Length;
            Int32 dataleft = size;
            Int32 sent;
            byte[] datasize = new byte[4];
            try
            {
                // The prefix is in this machine's byte order and decodes correctly in
                // ReceiveVarData only where both ends share that order.
                datasize = BitConverter.GetBytes(size);
                sent = s.Send(datasize);
                while (total < size)
                {
                    sent = s.Send(data, total, dataleft, SocketFlags.None);
                    total += sent;
                    dataleft -= sent;
                }
                return total;
            }
            catch
            {
                // Any exception thrown while sending is reported as -1 in place of a byte count.
                return -1;//错误代码
            }
        }

        //ReceiveVarData:接收变长数据，自动判断数据长度，接收相应长度数据  
        //参数为创建的socket对象  
        //返回接收到的字节数组  
        public static byte[] ReceiveVarData(Socket s)
        {

            Int32 total = 0;
            Int32 recv;
            byte[] datasize = new byte[4];
            recv = s.Receive(datasize, 0, 4, SocketFlags.None); 
            Int32 size = BitConverter.ToInt32(datasize, 0);
            if (size < 0)
            {
                return null;
            }
            Int32 dataleft = size;
            // Reads go through a buffer of at most 8192 bytes, so a size of 20000 arrives in
            // chunks of up to 8192, 8192 and 3616; a size of zero skips the loop and returns an
            // empty array.
            byte[] buffer = new byte[Math.Min(size, 8192)];
            using (var received = new MemoryStream())
            {
                while (total < size)
                {
                    recv = s.Receive(buffer, 0, Math.Min(dataleft, buffer.Length), SocketFlags.None);
                    if (recv == 0)
                    {
                        return null;
                    }
                    received.Write(buffer, 0, recv);
                    total += recv;
                    dataleft -= recv;
                }
                return received.ToArray();
            }
        }
    }
}
