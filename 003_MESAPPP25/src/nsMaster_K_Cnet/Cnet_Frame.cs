using System;
using System.Text;

using TGSClass.nsGlobal;

namespace nsMaster_K_Cnet
{
    /// <summary>
    /// Master-K Cnet 프레임 (ASCII, BCC 없음, 국번 00).
    /// 요청: ENQ 국번 명령 명령타입 ... EOT,  응답: ACK 국번 명령 명령타입 ... ETX,
    /// 오류 응답: NAK 국번 명령 명령타입 에러코드(4) ETX.
    /// </summary>
    public class Cnet_Frame
    {
        private const byte ENQ = 0x05;
        private const byte EOT = 0x04;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const byte ETX = 0x03;

        private const string szStation = "00";     //국번
        private const int iReplyTimeout = 1000;     //응답 대기 시간(ms)

        /// <summary>
        /// 연속 워드 읽기 (RSB). 성공하면 1, 읽은 워드들의 HEX를 이어서 datas[0]에 넣는다
        /// (D0000=30, D0001=65 이면 "001E0041"). 응답 없음, 잘못된 응답, NAK 이면 -1.
        /// </summary>
        public static int Read_Word_Data_Continue(nsWinSerial.WinSerial comm, string device, string address, int count, ref string[] datas, string log)
        {
            string szCmd = Global.CNetCommand.Read + Global.CNetCommand_Type.Continue;
            string szVar = "%" + device + Global.CNetDataType.WORD + address;
            // ENQ 00 RSB 07 %DW0000 02 EOT
            string szBody = szStation + szCmd + szVar.Length.ToString("X2") + szVar + count.ToString("X2");

            string szReply = SendRecv(comm, szBody, log);
            if (szReply == null) return -1;

            // 응답 본문: 00 RSB 01(블록 수) 04(데이터 바이트 수) 001E0041
            string szHead = szStation + szCmd;
            if (!szReply.StartsWith(szHead) || szReply.Length < szHead.Length + 4) return -1;
            try
            {
                int pos = szHead.Length + 2;
                int bytes = Convert.ToInt32(szReply.Substring(pos, 2), 16);
                pos += 2;
                if (bytes != count * 2 || szReply.Length < pos + bytes * 2) return -1;
                if (datas == null || datas.Length == 0) datas = new string[1];
                datas[0] = szReply.Substring(pos, bytes * 2);
            }
            catch (Exception)
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// 단일 비트 쓰기 (WSS). data는 "01"(ON) 또는 "00"(OFF). 성공하면 1, 아니면 -1.
        /// </summary>
        public static int Write_Bit_Data(nsWinSerial.WinSerial comm, string device, string address, string data, string log)
        {
            string szCmd = Global.CNetCommand.Write + Global.CNetCommand_Type.Each;
            string szVar = "%" + device + Global.CNetDataType.BIT + address;
            // ENQ 00 WSS 01(블록 수) 07 %MX0001 01 EOT
            string szBody = szStation + szCmd + "01" + szVar.Length.ToString("X2") + szVar + data;

            string szReply = SendRecv(comm, szBody, log);
            if (szReply == null) return -1;

            // 응답 본문: 00 WSS
            if (!szReply.StartsWith(szStation + szCmd)) return -1;
            return 1;
        }

        /// <summary>
        /// ENQ + body + EOT 를 보내고 ETX 까지 응답을 받는다. ACK 응답이면 ACK와 ETX를 뺀 본문,
        /// 응답이 없거나 NAK, 잘못된 응답이면 null.
        /// </summary>
        private static string SendRecv(nsWinSerial.WinSerial comm, string body, string log)
        {
            if (comm == null || !comm.Connected) return null;

            byte[] send = new byte[body.Length + 2];
            send[0] = ENQ;
            Encoding.ASCII.GetBytes(body, 0, body.Length, send, 1);
            send[send.Length - 1] = EOT;

            comm.SetPurge();
            WriteLog(log, "SEND", send, send.Length);
            if (comm.Write(send) != send.Length) return null;

            byte[] recv = new byte[256];
            int len = 0;
            DateTime limit = DateTime.Now.AddMilliseconds(iReplyTimeout);
            while (len < recv.Length)
            {
                int remain = (int)(limit - DateTime.Now).TotalMilliseconds;
                if (remain <= 0) break;
                int n = comm.Read(recv, len, recv.Length - len, remain);
                if (n < 0) break;
                len += n;
                if (len > 0 && recv[len - 1] == ETX) break;
            }
            WriteLog(log, "RECV", recv, len);

            if (len < 2 || recv[0] != ACK || recv[len - 1] != ETX) return null;
            return Encoding.ASCII.GetString(recv, 1, len - 2);
        }

        /// <summary>log 가 "Y"이면 프레임을 szHomeDir 의 PLC_yyyyMMdd.log 에 남긴다.</summary>
        private static void WriteLog(string log, string dir, byte[] frame, int len)
        {
            if (log != "Y") return;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                switch (frame[i])
                {
                    case ENQ: sb.Append("[ENQ]"); break;
                    case EOT: sb.Append("[EOT]"); break;
                    case ACK: sb.Append("[ACK]"); break;
                    case NAK: sb.Append("[NAK]"); break;
                    case ETX: sb.Append("[ETX]"); break;
                    default:
                        if (frame[i] < 0x20 || frame[i] > 0x7E) sb.Append("[" + frame[i].ToString("X2") + "]");
                        else sb.Append((char)frame[i]);
                        break;
                }
            }
            if (len == 0) sb.Append("(응답 없음)");
            try
            {
                string szFile = Global.szHomeDir + "PLC_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                System.IO.File.AppendAllText(szFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + dir + " " + sb.ToString() + Environment.NewLine);
            }
            catch (Exception) { }
        }
    }
}
