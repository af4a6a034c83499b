// Stand-in for the MES application server: answers the clients' work codes on 127.0.0.1
// against the MariaDB schema in stubs/schema.sql (MySqlConnector).
// 한 연결에 요청 하나: STX + UTF-8 텍스트 + ETX, 응답도 같은 형식 ("OK"/"NG" + 나머지).
// 사용법: dotnet MesServer.dll [MesServer.ini 경로]
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;

namespace MesServer
{
    internal static class Program
    {
        const char STX = (char)2, ETX = (char)3, COL = (char)4, ROW = (char)6, FLD = (char)8;

        static string connStr, filesDir;

        static int Main(string[] args)
        {
            string ini = args.Length > 0 ? args[0] : "MesServer.ini";
            if (!File.Exists(ini)) ini = Path.Combine(AppContext.BaseDirectory, "..", "MesServer.ini");
            if (!File.Exists(ini)) { Console.WriteLine("설정 파일이 없습니다: " + ini); return 1; }
            ini = Path.GetFullPath(ini);

            var cfg = ReadIni(ini);
            int port = int.Parse(Get(cfg, "Port", "7001"), CultureInfo.InvariantCulture);
            connStr = Get(cfg, "ConnectionString", "");
            filesDir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(ini), Get(cfg, "FilesDir", "../files")));

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"{Now()} MesServer listening on 127.0.0.1:{port}, ini {ini}, files {filesDir}");
            while (true)
            {
                try
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Task.Run(() => Serve(client));
                }
                catch (Exception ex) { Console.WriteLine($"{Now()} accept: {ex.Message}"); }
            }
        }

        static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        static Dictionary<string, string> ReadIni(string path)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#' || line[0] == '[') continue;
                int eq = line.IndexOf('=');
                if (eq > 0) d[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return d;
        }

        static string Get(Dictionary<string, string> d, string key, string def) => d.TryGetValue(key, out var v) ? v : def;

        // 연결 하나 처리: ETX 까지 읽고, 처리하고, 답하고 닫는다
        static void Serve(TcpClient client)
        {
            string remote = "?", code = "", reply;
            try
            {
                using (client)
                {
                    remote = client.Client.RemoteEndPoint?.ToString();
                    client.ReceiveTimeout = 30000;
                    client.SendTimeout = 30000;
                    NetworkStream ns = client.GetStream();
                    var buf = new MemoryStream();
                    int b;
                    while ((b = ns.ReadByte()) >= 0 && b != ETX) buf.WriteByte((byte)b);
                    string text = Encoding.UTF8.GetString(buf.ToArray()).TrimStart(STX);
                    if (text.Length == 0) return;   // 포트 확인용 빈 연결

                    code = text.Length >= 4 ? text.Substring(0, 4) : text;
                    reply = Handle(code, text.Length >= 4 ? text.Substring(4) : "");

                    byte[] outBytes = Encoding.UTF8.GetBytes(STX + reply + ETX);
                    ns.Write(outBytes, 0, outBytes.Length);
                }
                string shown = reply.StartsWith("NG") ? reply : reply.Substring(0, Math.Min(2, reply.Length)) + $" ({reply.Length} chars)";
                Console.WriteLine($"{Now()} {remote} {code} -> {shown.Replace('\n', ' ')}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{Now()} {remote} {code} -> connection error: {ex.Message}");
            }
        }

        static string Handle(string code, string payload)
        {
            try
            {
                string[] f = payload.Split(COL);
                switch (code)
                {
                    case "DB01": return Db01(payload);
                    case "DB02": return Db02(payload);
                    case "CM97": return "OK" + "DB_CONNECT_STR" + ROW + DbConnectStr();
                    case "DY08":
                        if (f.Length < 5) return "NG출고 요청 항목이 부족합니다.";
                        return Call("XUSP_MESSVR_DY_OUTPUT_SAVE", f.Take(5).Cast<object>().ToList(), false);
                    case "CM01": return Call("XUSP_MESSVR_CM_PROCESS_LIST", new List<object> { f[0] }, true);
                    case "CM02": return Call("XUSP_MESSVR_CM_WORKSPACE_LIST", new List<object> { f[0], Field(f, 1) }, true);
                    case "CM03": return Call("XUSP_MESSVR_CM_FACILITY_LIST", new List<object> { f[0], Field(f, 1) }, true);
                    case "CM04": return Call("XUSP_MESSVR_CM_WORKER_LIST", new List<object> { f[0], Field(f, 1) }, true);
                    case "VS11": return Vs11(f[0], Field(f, 1));
                    case "VS01": return Vs01(payload);
                    case "VS03": return Vs03(payload);
                    default: return "NG알 수 없는 작업코드입니다: " + code;
                }
            }
            catch (MySqlException ex) { return "NG" + ex.Message; }
            catch (Exception ex) { return "NG" + ex.Message; }
        }

        static string Field(string[] f, int i) => i < f.Length ? f[i] : "";

        // DB01: "EXEC DBO.NAME @A='x', @B='y'" -> CALL NAME(?, ?)
        static readonly Regex ExecRx = new Regex(@"^\s*EXEC(?:UTE)?\s+(?:dbo\.)?(\w+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ArgRx = new Regex(@"\G\s*,?\s*@\w+\s*=\s*(?:N?'((?:[^']|'')*)'|([^\s,']+))\s*", RegexOptions.Singleline);

        static string Db01(string sql)
        {
            Match m = ExecRx.Match(sql);
            if (!m.Success) return "NG프로시저 호출(EXEC)만 처리합니다.";
            string rest = m.Groups[2].Value.Trim();
            var values = new List<object>();
            int pos = 0;
            while (pos < rest.Length)
            {
                Match a = ArgRx.Match(rest, pos);
                if (!a.Success || a.Length == 0) return "NG프로시저 파라미터를 해석할 수 없습니다: " + rest.Substring(pos);
                values.Add(a.Groups[1].Success ? a.Groups[1].Value.Replace("''", "'") : a.Groups[2].Value);
                pos += a.Length;
            }
            return Call(m.Groups[1].Value, values, true);
        }

        // DB02: "dbo.NAME\bFLAG | @A\b@B | I\bN(18,6) | 1\b30 | ..."
        static string Db02(string call)
        {
            string[] s = call.Split(COL);
            string[] head = s[0].Split(FLD);
            string name = Regex.Replace(head[0].Trim(), @"^dbo\.", "", RegexOptions.IgnoreCase);
            bool rows = head.Length > 1 && head[1].Trim().Equals("Y", StringComparison.OrdinalIgnoreCase);
            string[] names = s.Length > 1 && s[1].Length > 0 ? s[1].Split(FLD) : new string[0];
            string[] types = s.Length > 2 ? s[2].Split(FLD) : new string[0];
            string[] vals = s.Length > 3 ? s[3].Split(FLD) : new string[0];

            var values = new List<object>();
            for (int i = 0; i < names.Length; i++)
            {
                string t = i < types.Length ? types[i].Trim().ToUpperInvariant() : "V";
                string v = i < vals.Length ? vals[i] : "";
                if (t.StartsWith("I")) values.Add(v.Trim().Length == 0 ? DBNull.Value : (object)int.Parse(v.Trim(), CultureInfo.InvariantCulture));
                else if (t.StartsWith("N")) values.Add(v.Trim().Length == 0 ? DBNull.Value : (object)decimal.Parse(v.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture));
                else values.Add(v);
            }
            return Call(name, values, rows);
        }

        // CALL NAME(@p0, @p1, ...) 값은 모두 파라미터로
        static string Call(string name, List<object> values, bool table)
        {
            if (!Regex.IsMatch(name, @"^\w+$")) return "NG잘못된 프로시저 이름입니다: " + name;
            using var conn = new MySqlConnection(connStr);
            conn.Open();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "CALL " + name + "(" + string.Join(", ", values.Select((_, i) => "@p" + i)) + ")";
            for (int i = 0; i < values.Count; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            if (!table) { cmd.ExecuteNonQuery(); return "OK"; }
            using var rd = cmd.ExecuteReader();
            return rd.FieldCount == 0 ? "OK" : "OK" + Table(rd);
        }

        static string Query(string sql, params object[] values)
        {
            using var conn = new MySqlConnection(connStr);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            using var rd = cmd.ExecuteReader();
            return "OK" + Table(rd);
        }

        // 첫 행 = 컬럼 이름, 행은 char 6, 컬럼은 char 4
        static string Table(IDataReader rd)
        {
            var lines = new List<string>();
            var cols = new string[rd.FieldCount];
            for (int i = 0; i < cols.Length; i++) cols[i] = rd.GetName(i);
            lines.Add(string.Join(COL, cols));
            while (rd.Read())
            {
                for (int i = 0; i < cols.Length; i++) cols[i] = Value(rd.GetValue(i));
                lines.Add(string.Join(COL, cols));
            }
            return string.Join(ROW, lines);
        }

        static string Value(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is IFormattable fm) return fm.ToString(null, CultureInfo.InvariantCulture);
            return v.ToString();
        }

        // VS11: 그룹의 파일 중 마지막 버전보다 새 것
        static string Vs11(string group, string lastVer)
        {
            int.TryParse(lastVer.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int ver);
            return Query("SELECT FILE_NM, FILE_VER, ID, UPDT_DT FROM DOWNLOAD_FILE WHERE FILE_GROUP = @p0 AND FILE_VER > @p1 ORDER BY FILE_VER, FILE_NM",
                         group.Trim(), ver);
        }

        // VS01: 행마다 이름/버전 -> 이름/서버버전/ID (헤더 없음, 없는 파일은 -1)
        static string Vs01(string payload)
        {
            var outRows = new List<string>();
            using var conn = new MySqlConnection(connStr);
            conn.Open();
            foreach (string row in payload.Split(ROW))
            {
                string nm = row.Split(COL)[0].Trim();
                using var cmd = new MySqlCommand("SELECT FILE_VER, ID FROM DOWNLOAD_FILE WHERE FILE_NM = @p0 ORDER BY FILE_VER DESC LIMIT 1", conn);
                cmd.Parameters.AddWithValue("@p0", nm);
                using var rd = cmd.ExecuteReader();
                outRows.Add(rd.Read() ? nm + COL + Value(rd.GetValue(0)) + COL + rd.GetString(1) : nm + COL + "-1" + COL);
            }
            return "OK" + string.Join(ROW, outRows);
        }

        // CM97: 서버가 쓰는 DB 연결 (SetTitle 이 읽는 형식)
        static string DbConnectStr()
        {
            var b = new MySqlConnectionStringBuilder(connStr);
            return $"Data Source={b.Server},{b.Port};Initial Catalog={b.Database};";
        }

        // VS03: 파일 하나를 base64 로
        static string Vs03(string id)
        {
            string path = Path.GetFullPath(Path.Combine(filesDir, id.Trim()));
            if (!path.StartsWith(filesDir + Path.DirectorySeparatorChar) || !File.Exists(path))
                return "NG파일이 없습니다: " + id;
            return "OK" + Convert.ToBase64String(File.ReadAllBytes(path));
        }
    }
}
