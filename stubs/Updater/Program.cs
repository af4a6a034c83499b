// Stand-in for the real updater program JaltetorFilesDownload.exe: the programs start it when the
// server lists newer files. Arguments: the program's path, the file list (rows split by char 6,
// each name char4 version char4 ID), "ip" char4 "port" char4, and the ini name.
// It fetches each file by VS03 into the program's folder, writes the versions into the ini,
// then starts the program again.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace JaltetorFilesDownload
{
    static class Program
    {
        const char FIELD_SEPARATOR = (char)4;
        const char RECORD_SEPARATOR = (char)6;

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("JaltetorFilesDownload <program> <files> <ip^Dport^D> <ini>");
                return;
            }

            // 인자 네 개: 프로그램 경로, 파일목록, 서버, ini (각각 따옴표로 묶여 넘어온다)
            string szProgram = Path.GetFullPath(args[0]);
            string szFileList = args[1];
            string[] arrServer = args[2].Split(FIELD_SEPARATOR);
            string szIni = args[3];
            string szFolder = Path.GetDirectoryName(szProgram);

            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = Path.Combine(szFolder, szIni);
            cfg.ConfigFileRead();

            bool bAllOK = true;
            int iLastVer = -1;
            string szLastVer = "";

            foreach (string szRow in szFileList.Split(RECORD_SEPARATOR))
            {
                string[] arrCol = szRow.Split(FIELD_SEPARATOR);
                if (arrCol.Length < 3) continue;
                string szName = arrCol[0], szVer = arrCol[1], szID = arrCol[2];

                nsSocketClient.SocketClient socket = new nsSocketClient.SocketClient();
                string szErr = "";
                if (!socket.SocketSendRecv(arrServer[0], arrServer.Length > 1 ? arrServer[1] : "", "VS03" + szID))
                    szErr = "서버에 연결할 수 없습니다. (" + args[2].Replace(FIELD_SEPARATOR, ' ').Trim() + ")";
                else if (!socket.szRecvData.StartsWith("OK"))
                    szErr = socket.szRecvData.Length > 2 ? socket.szRecvData.Substring(2) : socket.szRecvData;
                else
                {
                    try
                    {
                        File.WriteAllBytes(Path.Combine(szFolder, szName), Convert.FromBase64String(socket.szRecvData.Substring(2)));
                    }
                    catch (Exception ex)
                    {
                        szErr = ex.Message;
                    }
                }

                if (szErr.Length > 0)
                {
                    Console.WriteLine("다운로드 실패: " + szName + " - " + szErr);
                    MessageBox.Show(szErr, "다운로드 실패 : " + szName);
                    bAllOK = false;
                    break;
                }

                cfg.ConfigWriteData("Common Files", szName, szVer);
                string szFiles = cfg.ConfigReadData("Common Files", "Files", "");
                if (Array.IndexOf(szFiles.Split('~'), szName) < 0)
                    cfg.ConfigWriteData("Common Files", "Files", szFiles.Length == 0 ? szName : szFiles + "~" + szName);

                int iVer;
                if (int.TryParse(szVer, out iVer) && iVer > iLastVer) { iLastVer = iVer; szLastVer = szVer; }
                Console.WriteLine("다운로드: " + szName + " 버전 " + szVer + " -> " + Path.Combine(szFolder, szName));
            }

            // 목록 전체를 받았을 때만 마지막 버전을 올린다 (실패한 파일은 다음 실행에 다시 받는다)
            if (bAllOK && szLastVer.Length > 0)
                cfg.ConfigWriteData("Download", "Last Version", szLastVer);
            cfg.ConfigFileWrite();
            Console.WriteLine(cfg.strConfigFile + " 저장, Last Version=" + cfg.ConfigReadData("Download", "Last Version", ""));

            // 프로그램 다시 시작 (Mono 에서 .exe 는 mono 로)
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.UseShellExecute = false;
            psi.WorkingDirectory = szFolder;
            if (Type.GetType("Mono.Runtime") != null && szProgram.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                psi.FileName = "mono";
                psi.Arguments = "\"" + szProgram + "\"";
            }
            else
            {
                psi.FileName = szProgram;
            }
            Process.Start(psi);
            Console.WriteLine("재시작: " + szProgram);
        }
    }
}
