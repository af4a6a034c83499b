/*
 * Checks the TGSClass helpers: how Global reads and writes the INI files under szHomeDir, and the
 * socket round trip behind DataBase.GetDataSql, FuncUtil and SocketClient. Answer stands in for
 * the server. It is a one-shot TCP listener that records the request and replies in the STX/ETX
 * frame, so these tests need no running server; VersionCheckTests reuses it.
 */
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using TGSClass.nsGlobal;
using Xunit;

namespace MES.Tests
{
    public class TGSClassTests
    {
        [Fact]
        public void Global_reads_config_and_process_file_and_writes_them_back()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            // Config.ini has no FacilityCD key, so after the plain read the facility is expected
            // to be empty.
            File.WriteAllText(dir + "Config.ini", "[SERVER]\nServerIP=127.0.0.1\nPortNo=7001\n[WORK INFORMATION]\nFactoryCD=P100\nProcessNM=숙성\n");
            // The per-process file has no SERVER section, which the ServerIP assertion below
            // relies on.
            File.WriteAllText(dir + "Config20.ini", "[WORK INFORMATION]\nFacilityCD=DY02\nFacilityNM=숙성실2호\n[PRINTER]\nPRINTER NAME=Label 1\n");
            string home = Global.szHomeDir;
            try
            {
                Global.szHomeDir = dir;
                Global global = new Global();
                global.ConfigFileReadAll();
                Assert.Equal("7001", Global.workinfo.szPortNo);
                Assert.Equal("숙성", Global.workinfo.szProcessNM);
                Assert.Equal("", Global.workinfo.szFacilityCD);

                // Reading with a code loads Config20.ini and, as the ServerIP check shows,
                // replaces the whole work information: fields missing from that file come back
                // empty even though Config.ini had set them.
                global.ConfigFileReadAll("20");
                Assert.Equal("숙성실2호", Global.workinfo.szFacilityNM);
                Assert.Equal("Label 1", Global.workinfo.szPrinterName);
                Assert.Equal("", Global.workinfo.szServerIP);

                Global.workinfo.szFacilityNM = "숙성실3호";
                // After the "20" read, writing goes to Config20.ini and leaves Config.ini
                // untouched; the reread then shows the printer name survives the rewrite.
                global.ConfigFileWriteAll();
                Assert.Contains("FacilityNM=숙성실3호", File.ReadAllText(dir + "Config20.ini"));
                Assert.DoesNotContain("숙성실3호", File.ReadAllText(dir + "Config.ini"));
                global.ConfigFileReadAll("20");
                Assert.Equal("숙성실3호", Global.workinfo.szFacilityNM);
                Assert.Equal("Label 1", Global.workinfo.szPrinterName);
            }
            finally
            {
                Global.szHomeDir = home;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>A one-request server that answers with the given text and returns what it was sent.</summary>
        internal static Task<string> Answer(string reply, out int port)
        {
            // Port 0 lets the OS pick a free port, handed back through port, so each call gets its
            // own endpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Accepting happens on a pool thread so the caller can connect from its own thread;
            // the Task's result is the request text.
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    MemoryStream request = new MemoryStream();
                    int b;
                    while ((b = stream.ReadByte()) != -1 && b != 3) request.WriteByte((byte)b);
                    // The reply uses the same STX + text + ETX frame in UTF-8 that the request
                    // came in.
                    byte[] answer = Encoding.UTF8.GetBytes("\u0002" + reply + "\u0003");
                    stream.Write(answer, 0, answer.Length);
                    // Stopping the listener after one reply means a second connection to this port
                    // is refused, which the missing-server part of the next test depends on.
                    listener.Stop();
                    // Only the leading STX is stripped; the work code and body stay, so a test can
                    // compare the whole request.
                    return Encoding.UTF8.GetString(request.ToArray()).TrimStart('\u0002');
                }
            });
        }

        [Fact]
        public void DataBase_and_FuncUtil_read_tables_pass_NG_and_report_a_missing_server()
        {
            int port;
            // Table reply: "OK", then rows split by char 6 and columns by char 4, with column
            // names in the first row; two data rows follow, so count is 2.
            Task<string> sent = Answer("OKLOT_NO\u0004QTY\u0006A1\u000412.5\u0006B2\u00043", out port);
            Global.workinfo.szServerIP = "127.0.0.1";
            Global.workinfo.szPortNo = port.ToString();
            DataTable dt = new DataTable();
            int count = 0;
            Assert.Equal("OK", TGSClass.DataBase.GetDataSql(null, "EXEC DBO.X @A='김'", ref dt, ref count));
            // The request is the SQL prefixed with DataBase.WORKCODE_SQL; the Korean argument
            // checks that UTF-8 arrives intact.
            Assert.Equal(TGSClass.DataBase.WORKCODE_SQL + "EXEC DBO.X @A='김'", sent.Result);
            Assert.Equal(2, count);
            // Cells come back as strings, so the expected value is "12.5" and not a number.
            Assert.Equal("12.5", dt.Rows[0]["QTY"]);
            Assert.Equal("B2", dt.Rows[1]["LOT_NO"]);

            sent = Answer("NG재고가 없습니다", out port);
            dt = new DataTable();
            // An NG reply is returned unchanged, message included, and the table gets no rows.
            Assert.Equal("NG재고가 없습니다", nsFuncUtil.FuncUtil.GetDataSql(null, "DY09", ref dt, ref count, "127.0.0.1", port.ToString()));
            Assert.Equal(0, dt.Rows.Count);

            sent = Answer("OK", out port);
            Assert.Equal("OK", nsFuncUtil.FuncUtil.ExcuteSql(null, "DY08P100", "127.0.0.1", port.ToString()));
            // Waits until the one-shot server has answered and stopped, so the port is closed for
            // the calls below.
            sent.Wait();

            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            // Nothing listens on the port now, so the send reports failure by returning false
            // rather than throwing.
            Assert.False(client.SocketSendRecv("127.0.0.1", port.ToString(), "VS01"));
            string down = nsFuncUtil.FuncUtil.GetDataSql(null, "CM97", ref dt, ref count, "127.0.0.1", port.ToString());
            // A failed connection is reported as "NG" followed by some error text, so callers can
            // test the prefix alone.
            Assert.StartsWith("NG", down);
            Assert.True(down.Length > 2);
        }
    }
}
