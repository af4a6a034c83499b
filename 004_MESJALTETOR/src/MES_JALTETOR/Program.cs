/*
 * Starts the application as a single instance and checks for updated shared files before showing
 * the main form. A named mutex stops a second copy. The first copy reads the configuration, and
 * DownloadCheckStart uses JaltetorFiles.ini to choose either a server-side download-version check
 * or a per-file version check. When either check finds files to fetch, it launches
 * JaltetorFilesDownload.exe with the file list, the server address and the ini name as quoted
 * arguments, and ends the process. Otherwise, including on most errors, it returns true and the
 * main form runs. Queries and arguments use FIELD_SEPARATOR between fields and RECORD_SEPARATOR
 * between records.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TGSClass.nsGlobal;
using nsFuncUtil;
using nsSocketClient;
using nsUsrFunction;
using nsWorkCode;



namespace MES_JALTETOR
{
    static class Program
    {
        /// <summary>
        /// Control characters that delimit fields and records, both in server queries and in the
        /// argument strings built for the downloader.
        /// </summary>
        private const char FIELD_SEPARATOR = '\u0004';
        private const char RECORD_SEPARATOR = '\u0006';

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]

        static void Main()
        {
            // Keeps the main module's path up to and including the last backslash, for example
            // "C:\App\MES.exe" becomes "C:\App\". The ini and downloader paths are built from it.
            string szStartPath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
            Global.szHomeDir = szStartPath.Substring(0, szStartPath.LastIndexOf(@"\") + 1);

            Boolean bNew;
            // The mutex is requested as initially owned; bNew is false when another process
            // already holds the name, and that copy shows a message and exits.
            System.Threading.Mutex m = new System.Threading.Mutex(true, "MES_JALTETOR_A005", out bNew);
            if (bNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Global global = new TGSClass.nsGlobal.Global();
                // The configuration is read here so that the checks below run with it already
                // loaded, before any form exists.
                global.ConfigFileReadAll();

                if (DownloadCheckStart())
                {
                    Application.Run(new MES_JALTETOR_A005());
                }
                else
                {
                    Application.Exit();
                }

                // Reached after Application.Run returns; when a check launches the downloader,
                // Environment.Exit ends the process before this line.
                m.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("중복실행 입니다 프로그램을 종료합니다.");               
            }
        }


        /// <summary>
        /// A missing key defaults to "DownVerCheck"; any other value selects FileVersionCheck.
        /// </summary>
        static bool DownloadCheckStart()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            string sDownLoaDType = cfg.ConfigReadData("Download", "Download Type", "DownVerCheck");

            if (sDownLoaDType == "DownVerCheck") return DownloadVersionCheck();
            else return FileVersionCheck();
        }


        /// <summary>
        /// Returns true, which starts the form, on a non-OK reply, on no rows or on any exception.
        /// Only when the server lists files does it launch the downloader and exit. Example: a Last
        /// Version of "12" sends "VS11MIX5", the field separator, then "12".
        /// </summary>
        static bool DownloadVersionCheck()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            string szLastVersion = cfg.ConfigReadData("Download", "Last Version", "0");

            try
            {
                int iRtn = 0;
                string szQuery = "";
                szQuery = string.Format("{0}{1}{2}", WorkCode.WorkCd.DOWNLOAD_VERSION, "MIX5", FIELD_SEPARATOR);
                szQuery += szLastVersion;

                DataTable dt = null;
                dt = new DataTable();

                // GetDataSql takes a Form, and the main form does not exist yet, so a temporary
                // one is created and disposed right after the call.
                Form frmTemp = new Form();
                string szResult = FuncUtil.GetDataSql(frmTemp, szQuery, ref dt, ref iRtn, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                frmTemp.Close();
                frmTemp.Dispose();
                if (!szResult.Equals("OK"))
                {
                    // The first two characters of the reply are dropped before it is shown. A
                    // reply shorter than two characters throws here, which the catch block reports
                    // before returning true.
                    UsrFunction.MessageBoxErr(szResult.Substring(2), "최신 다운로드 파일정보 조회");
                    return true;
                }

                string szFile = "";
                string szEtc = "";

                if (dt != null)
                    if (dt.Rows.Count > 0)
                    {
                        // Each row becomes name, version and ID joined by FIELD_SEPARATOR and
                        // ending with RECORD_SEPARATOR.
                        for (var i = 0; i < dt.Rows.Count; ++i)
                        {
                            string szNameField = dt.Rows[i]["FILE_NM"].ToString();
                            string szVerField = dt.Rows[i]["FILE_VER"].ToString();
                            string szIdField = dt.Rows[i]["ID"].ToString();
                            szEtc = dt.Rows[i]["UPDT_DT"].ToString();

                            szFile += szNameField + FIELD_SEPARATOR
                                    + szVerField + FIELD_SEPARATOR
                                    + szIdField + RECORD_SEPARATOR;
                        }
                    }
                    else
                    {
                        return true;
                    }

                // Rows always add text, so an empty list here means dt was null.
                if (szFile.Length == 0) return true;

                // Arguments in order: this executable's path; the records with their final
                // RECORD_SEPARATOR removed (the assignment also updates szFile); "ip", separator,
                // "port", separator; and the ini file name.
                string[] args = new string[]{
                                         System.Environment.GetCommandLineArgs()[0]
                                        ,szFile = szFile.Substring(0, szFile.Length - 1)
                                        , Global.workinfo.szServerIP + FIELD_SEPARATOR
                                        + Global.workinfo.szPortNo + FIELD_SEPARATOR
                                        ,"JaltetorFiles.ini"};


                UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                // Each argument goes through QuoteArgument, so spaces, quotes and the separators
                // arrive at the downloader as exactly four arguments.
                System.Diagnostics.Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", " " + QuoteArgument(args[0])
                                                                + " " + QuoteArgument(args[1])
                                                                + " " + QuoteArgument(args[2])
                                                                + " " + QuoteArgument(args[3])
                                                                + " ");

                // Environment.Exit does not return, so the return below is never reached. Callers
                // still treat false as "do not run the form".
                Application.ExitThread();
                Environment.Exit(0);

                return false;
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
                return true;
            }
        }



        /// <summary>
        /// Sends each name from the '~'-separated list under "Common Files" together with its local
        /// version, "0" when the key is missing. Example: "A.dll~B.dll" with A.dll=3 sends "A.dll",
        /// separator, "3", record separator, "B.dll", separator, "0". It returns true unless some
        /// server version differs from the local one.
        /// </summary>
        static bool FileVersionCheck()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            string szPathFlashDisk = cfg.ConfigReadData("Flash Disk", "Flash Disk", "");
            string szFlashDisk = cfg.ConfigReadData("Common Files", "Files", "");
            string szFileDiskList = cfg.ConfigReadData("Download", "Files", "");

            string[] arrCommonFiles = szFlashDisk.Split('~');

            string szValueFiles = "";
            for (var i = 0; i < arrCommonFiles.Length; i++)
            {
                szValueFiles += arrCommonFiles[i].ToString() + FIELD_SEPARATOR;
                szValueFiles += cfg.ConfigReadData("Common Files", arrCommonFiles[i], "0") + RECORD_SEPARATOR;
            }

            // Split always yields at least one element, so the string is never empty and this
            // removes exactly the last RECORD_SEPARATOR.
            szValueFiles = szValueFiles.Substring(0, szValueFiles.Length - 1);

            string szRecv = "";
            szRecv = WorkCode.WorkCd.FILEVERSION;
            szRecv += szValueFiles;

            SocketClient socket = new SocketClient();
            // A socket failure or an NG reply skips the update and starts the app.
            if (!socket.SocketSendRecv(Global.workinfo.szServerIP, Global.workinfo.szPortNo, szRecv) || !socket.szRecvData.StartsWith("OK"))
            {
                return true;
            }

            string[] arrFileRecord = new String[0];
            // The first two characters of the reply are skipped as a status prefix. A record with
            // fewer than three fields, such as the one empty record of a reply with no files, is
            // skipped.
            string szRtvData = socket.szRecvData.Substring(2, socket.szRecvData.Length - 2);
            arrFileRecord = szRtvData.Split(RECORD_SEPARATOR);

            int iEqual = 0;
            String szSendMsg = "";
            String[] arrFileCol = new String[0];
            foreach (string recordLine in arrFileRecord)
            {
                string[] arrTemp = recordLine.Split(FIELD_SEPARATOR);
                arrFileCol = arrTemp;
                if (arrFileCol.Length < 3) continue;

                string szFileName = arrFileCol[0];
                string szServerVer = arrFileCol[1];
                string szServerToday = arrFileCol[2];

                // A server version of "-1" is never queued for download. Any other version that
                // differs from the local one, newer or older, is queued with its third field.
                if (szServerVer.Equals("-1"))
                {
                    iEqual++;
                }
                else
                {
                    string szClientVer = cfg.ConfigReadData("Common Files", szFileName, "0");

                    if (!szServerVer.Equals(szClientVer))
                    {
                        szSendMsg += szFileName + FIELD_SEPARATOR
                                   + szServerVer + FIELD_SEPARATOR
                                   + szServerToday + RECORD_SEPARATOR;
                    }

                    iEqual++;
                }
            }

            // No differing files means nothing to download, so the form starts.
            if (szSendMsg.Length == 0) return true;


            // Same argument layout as in DownloadVersionCheck, with the differing records in place
            // of the server file list.
            string[] args = new string[]{
                                     System.Environment.GetCommandLineArgs()[0]
                                    ,szSendMsg = szSendMsg.Substring(0, szSendMsg.Length - 1)
                                    , Global.workinfo.szServerIP + FIELD_SEPARATOR
                                    + Global.workinfo.szPortNo + FIELD_SEPARATOR
                                    ,"JaltetorFiles.ini"};


            System.Windows.Forms.MessageBox.Show("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.");


            System.Diagnostics.Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", " " + QuoteArgument(args[0])
                                                                + " " + QuoteArgument(args[1])
                                                                + " " + QuoteArgument(args[2])
                                                                + " " + QuoteArgument(args[3])
                                                                + " ");

            Application.ExitThread();
            Environment.Exit(0);

            return false;
        }

        /// <summary>
        /// Quotes one argument so that the Windows command-line parser reads it back unchanged.
        /// Backslashes are doubled only before a quote or at the end, and each quote gets one extra
        /// backslash. Example: a\"b becomes "a\\\"b", and C:\dir\ becomes "C:\dir\\". Null is
        /// treated as empty and gives "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? "")
            {
                if (c == '\\') { backslashes++; continue; }
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
