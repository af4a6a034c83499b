/*
 * Opens one TCP connection per request, sends the framed request, and reads the reply byte by byte
 * until ETX or the end of the stream, storing the unframed text in szRecvData.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace nsSocketClient
{
    /// <summary>
    /// 어플리케이션 서버와 한 번의 요청/응답을 주고받는다. 요청과 응답은 각각 STX + UTF-8 문자열 + ETX.
    /// </summary>
    public class SocketClient
    {
        public const char STX = (char)2;
        public const char ETX = (char)3;

        /// <summary>
        /// 마지막으로 받은 응답 (STX, ETX 제외)
        /// </summary>
        public string szRecvData = "";

        public int iTimeout = 30000;

        public bool SocketSendRecv(string szServerIP, string szPortNo, string szSendData)
        {
            szRecvData = "";
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(szServerIP, int.Parse(szPortNo));
                    // The timeouts are set after Connect, so they bound only the send and the
                    // reads, not the connection attempt.
                    client.ReceiveTimeout = iTimeout;
                    client.SendTimeout = iTimeout;

                    NetworkStream stream = client.GetStream();
                    byte[] send = Encoding.UTF8.GetBytes(STX + szSendData + ETX);
                    stream.Write(send, 0, send.Length);

                    MemoryStream recv = new MemoryStream();
                    int b;
                    while ((b = stream.ReadByte()) != -1 && b != ETX)
                    {
                        // Dropping STX bytes cannot corrupt text, because UTF-8 multi-byte
                        // sequences never contain bytes below 0x80.
                        if (b != STX) recv.WriteByte((byte)b);
                    }
                    szRecvData = Encoding.UTF8.GetString(recv.ToArray());
                }
            }
            catch (Exception)
            {
                // Any failure, including a port string that does not parse or a read timeout, is
                // reported as false; an empty reply also counts as failure below.
                return false;
            }
            return szRecvData.Length > 0;
        }
    }
}
