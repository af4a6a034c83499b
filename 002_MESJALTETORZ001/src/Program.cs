/*
 * Starts the SMS screen as a single instance, and first checks whether shared module files are
 * newer than the versions recorded in JaltetorFiles.ini. Main takes a named mutex and loads the
 * global configuration, because both checks use the server IP and port from Global.workinfo.
 * DownloadCheckStart then picks one of two checks. Both return true to start the form. When files
 * need updating, they instead launch JaltetorFilesDownload.exe with the file list and server
 * address and end this process. A failed server request or a status other than OK also returns
 * true, so the form starts with the files already present.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using nsFuncUtil;
using nsConfig;
using TGSClass.nsGlobal;

namespace MES_JALTETOR_Z001
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            bool createNew;
            // initiallyOwned is true; createNew is false when another process already holds this
            // name, and this instance then only shows a message.
            Mutex mutex = new Mutex(true, "MES_JALTETOR_Z001", out createNew);

            if (createNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                TGSClass.nsGlobal.Global global = new TGSClass.nsGlobal.Global();
                global.ConfigFileReadAll();

                // 다운로드 체크모드에 따라 FileVersionCheck / DownloadVersionCheck 호출
                if (DownloadCheckStart())
                {
                    Application.Run(new MES_JALTETOR_Z001());
                }
                else
                {
                    // 다운로드 하였을 때는 main 프로그램을 실행시키지 않음
                    Application.Exit();
                }

                // Reached only when the form's message loop ends normally; paths that call
                // Environment.Exit skip it.
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("중복실행 입니다 프로그램을 종료합니다.");
            }
        }

        /// <summary>
        /// JaltetorFiles.ini 설정에 따라서 다운로드 체크함
        /// </summary>
        /// <returns></returns>
        private static bool DownloadCheckStart()
        {
            nsConfig.Config dllconfig = new Config();
            dllconfig.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            dllconfig.ConfigFileRead();
            string szDownType = dllconfig.ConfigReadData("Download", "Download Type", "DownVerCheck");

            // Only the exact text DownVerCheck selects the database-driven check; any other value
            // runs FileVersionCheck.
            if (szDownType == "DownVerCheck")
            {
                return DownloadVersionCheck();
            }
            else
            {
                return FileVersionCheck();
            }
        }

        /// <summary>
        /// DB 다운로드 파일 버전 확인해서 다운로드 로직 시작
        /// </summary>
        /// <returns></returns>
        private static bool DownloadVersionCheck()
        {
            nsConfig.Config DownloadConfig = new Config();
            DownloadConfig.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            DownloadConfig.ConfigFileRead();
            // The version recorded for the last download is sent with the request.
            string SavedDownVer = DownloadConfig.ConfigReadData("Download", "Last Version", "0");

            try
            {
                int iRptCnt = 0;

                string szSendData = "";
                // Request layout: VS11, the text SMS, a 0x04 separator, then the saved version.
                szSendData = "VS11";
                szSendData += "SMS";
                szSendData += ((char)0x04).ToString();
                szSendData += SavedDownVer;

                System.Data.DataTable dtData = null;
                dtData = new System.Data.DataTable();
                // A temporary form is passed as GetDataSql's form argument and disposed right
                // after the call.
                System.Windows.Forms.Form frm = new System.Windows.Forms.Form();

                string CHK = FuncUtil.GetDataSql(frm, szSendData, ref dtData, ref iRptCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                frm.Close();
                frm.Dispose();

                if (!CHK.Equals("OK"))
                {
                    // On a non-OK status, the text after the first two characters is shown and the
                    // form still starts.
                    nsUsrFunction.UsrFunction.MessageBoxErr(CHK.Substring(2), "최신 다운로드 파일정보 조회");

                    return true;
                }

                string szDownloadFileList = "";

                if (dtData != null)
                {
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        string szFileName = dtData.Rows[i]["FILE_NM"].ToString();
                        string szServerFileVer = dtData.Rows[i]["FILE_VER"].ToString();
                        string szFilePath = dtData.Rows[i]["ID"].ToString(); // 파일위치는 ID 컬럼임
                        string szLastUpdateDT = dtData.Rows[i]["UPDT_DT"].ToString();

                        // Each row becomes name, version and path separated by 0x04 and ended by
                        // 0x06; e.g. rows (a.dll, 3, p1) and (b.dll, 5, p2) give a.dll 0x04 3 0x04
                        // p1 0x06 b.dll 0x04 5 0x04 p2 0x06.
                        szDownloadFileList += szFileName + ((char)0x04).ToString() + szServerFileVer + ((char)0x04).ToString() + szFilePath + ((char)0x06).ToString();
                    }
                }
                else
                {
                    return true;
                }

                // 다운로드 대상파일이 없는 경우 종료
                if (szDownloadFileList.Length == 0)
                {
                    // No rows means nothing to download, so the form starts.
                    return true;
                }

                // Drops the trailing 0x06, so the list ends with the last path.
                szDownloadFileList = szDownloadFileList.Substring(0, szDownloadFileList.Length - 1);

                // Downloader arguments are this executable's path, the file list, the server IP
                // and port each followed by 0x04, and the ini file name; each is quoted and they
                // are joined with spaces.
                string[] args = { System.Environment.GetCommandLineArgs()[0], szDownloadFileList, TGSClass.nsGlobal.Global.workinfo.szServerIP + (char)0x04 + TGSClass.nsGlobal.Global.workinfo.szPortNo + (char)0x04, "JaltetorFiles.ini" };
                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                string AppName = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
                System.Diagnostics.Process.Start(AppName, " \"" + string.Join("\" \"", args) + "\" ");

                // Once the downloader is started, the process ends here and the main form is not
                // shown in this run.
                System.Windows.Forms.Application.ExitThread();
                System.Environment.Exit(0);

                return false;
            }
            catch (Exception exc)
            {
                // Any exception, such as a missing result column, shows an error and lets the form
                // start.
                nsUsrFunction.UsrFunction.MessageBoxErr(exc.Message, "최신 다운로드 파일정보 조회", 1000);
                return true;
            }
        }

        /// <summary>
        /// 서버에서 다운로드해야할 파일의 버전을 가져와서 Main 프로그램 기동하기 전에 확인
        /// </summary>
        private static bool FileVersionCheck()
        {
            nsConfig.Config dllconfig = new Config();
            dllconfig.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            dllconfig.ConfigFileRead();

            string FlashDisk = dllconfig.ConfigReadData("Flash Disk", "Flash Disk", "");
            //>>> 동적 DAT 파일 INI 항목 참조
            string szConfigClient = dllconfig.ConfigReadData("Common Files", "Files", "");


            //>>> 고정 DAT 파일 INI 항목 참조
            string szDownTav = dllconfig.ConfigReadData("Download", "Files", "");


            //--------------------------------------------------------------------------------------
            // szConfigClient 항목들의 값을 읽어와서 szClientFileList 변수에 대입 (송신할 데이터 만들기)

            string[] fileNames = szConfigClient.Split('~');

            string szClientFileList = "";
            // Builds name 0x04 version 0x06 for each listed name; e.g. Files=a.dll~b.dll with
            // a.dll=3 and b.dll=7 gives a.dll 0x04 3 0x06 b.dll 0x04 7 0x06. An empty Files value
            // still yields one entry with an empty name, because Split returns one empty element.
            for (int i = 0; i < fileNames.Length; i++)
            {
                szClientFileList += fileNames[i].ToString() + (char)0x04; // 파일명
                szClientFileList += dllconfig.ConfigReadData("Common Files", fileNames[i], "0") + (char)0x06; // 파일버전
            }

            // Removes the final 0x06; there is always at least one entry, so the string is never
            // empty here.
            szClientFileList = szClientFileList.Substring(0, szClientFileList.Length - 1);
            //--------------------------------------------------------------------------------------

            string szCmd = "";
            szCmd = "VS01";
            szCmd += szClientFileList;

            nsSocketClient.SocketClient Soc = new nsSocketClient.SocketClient();
            // If the send or receive fails, or the reply does not start with OK, the check is
            // skipped and the form starts.
            if (!Soc.SocketSendRecv(TGSClass.nsGlobal.Global.workinfo.szServerIP, TGSClass.nsGlobal.Global.workinfo.szPortNo, szCmd) || !Soc.szRecvData.StartsWith("OK"))
            {
                return true;
            }

            string[] aRecvData = new string[0];

            // Strips the OK prefix; the rest is records split on 0x06, each holding name, version
            // and path split on 0x04.
            string szDataSep = Soc.szRecvData.Substring(2, (Soc.szRecvData.Length) - 2);
            aRecvData = szDataSep.Split((char)0x06);

            int contIdx = 0;
            string szNeedDownload = "";
            string[] aFile = new string[0];


            foreach (string szFileData in aRecvData)
            {
                aFile = szFileData.Split((char)0x04);
                // Records with fewer than three fields are skipped.
                if (aFile.Length < 3) continue; // 파일 없는 빈 응답
                string szFileName = aFile[0];
                string szServerFileVer = aFile[1];
                string szServerFilePath = aFile[2];

                // A server version of -1 keeps the file out of the download list.
                if (szServerFileVer.Equals("-1")) //서버 경로에서 파일이 존재하지 않는 경우
                {  //config 파일의 버전을 갱신하지 않는다
                    contIdx++;
                }
                else
                {
                    string szConfigFileVer = dllconfig.ConfigReadData("Common Files", szFileName, "0");

                    // Plain string comparison with the ini version, so any difference, higher or
                    // lower, queues the file; e.g. ini 3 and server 4 queue it, and "3" against
                    // "03" does too.
                    if (!szServerFileVer.Equals(szConfigFileVer))
                    {
                        szNeedDownload = szNeedDownload + szFileName + (char)0x04;
                        szNeedDownload += szServerFileVer + (char)0x04;
                        szNeedDownload += szServerFilePath + (char)0x06;
                    }

                    contIdx++;
                }
            }

            if (szNeedDownload.Length == 0)
            {
                // Every version matches, so the form starts without a download.
                return true;
            }

            // Same argument layout as in DownloadVersionCheck; the assignment inside the
            // initializer also trims the trailing 0x06 from szNeedDownload.
            string[] args = { System.Environment.GetCommandLineArgs()[0], szNeedDownload = szNeedDownload.Substring(0, szNeedDownload.Length - 1), TGSClass.nsGlobal.Global.workinfo.szServerIP + (char)0x04 + TGSClass.nsGlobal.Global.workinfo.szPortNo + (char)0x04, "JaltetorFiles.ini" };

            nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");
            string AppName = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
            System.Diagnostics.Process.Start(AppName, " \"" + string.Join("\" \"", args) + "\" ");

            Application.ExitThread();
            Environment.Exit(0);

            return false;
        }
    }
}
