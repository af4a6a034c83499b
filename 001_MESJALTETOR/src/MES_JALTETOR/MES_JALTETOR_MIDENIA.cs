/*
 * Hosts two screen controls on tabs and prepares them at startup. On load the form reads its
 * configuration and then asks the server which common files need updating. If any do, it starts a
 * separate updater program with the file list and the server address and ends the process.
 * Otherwise Start copies the work information from the shared global object into fields, passes
 * plant, process, worker and facility codes to the screens, starts them and turns on the clock.
 * Later, the menu dialog can change the work information, and selecting a tab re-runs the query of
 * the screen on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MES_SYS_B00;

namespace MES_JALTETOR
{
    public partial class MES_JALTETOR_MIDENIA : Form
    {
        #region 사용자변수 / 초기화

        /// <summary>
        /// Configuration reader. ConfigFileReadAll is called once on load and again with sWC_MGR in
        /// SetLocalDefaultValue.
        /// </summary>
        TGSClass.nsGlobal.Global global = new TGSClass.nsGlobal.Global();
        /// <summary>
        /// These codes stay empty until SetLocalDefaultValue copies them from workinfo, so InitData
        /// must run after it.
        /// </summary>
        string sUNIT_CD = "";
        string sPLANT_CD = "";
        /// <summary>
        /// Starts as "20" only so SetLocalDefaultValue can pass it to ConfigFileReadAll. It is then
        /// overwritten with the process code from workinfo and sent to both screens as WC_MGR.
        /// </summary>
        string sWC_MGR = "20";
        string sWC_CD = "";
        string sFACILITY_CD = "";
        string sWORKER_CD = "";

        public MES_JALTETOR_MIDENIA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the configuration is read first, the version check may end the
        /// process, and only then are the screens started.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Read before the version check, which takes the server IP and port from workinfo.
            global.ConfigFileReadAll();

            // When an update is launched, the process exits inside this call and Start is never
            // reached.
            DownloadCheckStart();           //최신 버전파일 다운로드 오픈

            Start();
        }

        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
        }

        /// <summary>
        /// 실행시 초기화
        /// </summary>
        /// 
        public void Start()
        {
            // initControl must come first because InitData sends the field values it fills. The
            // timer is enabled last, so the clock runs only once both screens have started.
            initControl();
            InitData();
            timer1.Enabled = true;
        }

        /// <summary>
        /// 변수 초기화
        /// </summary>
        protected void InitLocalVariables()
        {
            
        }

        /// <summary>
        /// 값 셋팅
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Called with the default "20"; the codes below are copied from workinfo only after
            // this call.
            global.ConfigFileReadAll(sWC_MGR);

            // Shows the time at once instead of waiting for the first timer tick a second later.
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            sUNIT_CD = TGSClass.nsGlobal.Global.workinfo.szUNIT_CD;
            sPLANT_CD = TGSClass.nsGlobal.Global.workinfo.szFactoryCD;
            sFACILITY_CD = TGSClass.nsGlobal.Global.workinfo.szFacilityCD;
            sWC_CD = TGSClass.nsGlobal.Global.workinfo.szWorkSpaceCD;
            sWC_MGR = TGSClass.nsGlobal.Global.workinfo.szProcessCD;
            sWORKER_CD = TGSClass.nsGlobal.Global.workinfo.szOperatorCD;
        }

        private void InitData()
        {
            // Each screen gets MainForm and its values before its Start call.
            apP_P2401M11.MainForm = this;
            apP_P2401M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P2401M11.SetValue("WC_MGR", sWC_MGR);
            apP_P2401M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P2401M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P2401M11.Start();


            // The stock screen receives only plant and process, with no worker or facility code.
            apP_P2402M11.MainForm = this;
            apP_P2402M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P2402M11.SetValue("WC_MGR", sWC_MGR); 
            apP_P2402M11.Start();

        }

        private void windowsFormMain1_Resize(object sender, EventArgs e)
        {
            tabControl1.SuspendLayout();
            // The left margin is used on both sides and also at the bottom. With a 1024x763 header
            // and the tab control at left 12, top 56, the size becomes 1000 wide and 763 - 56 - 12
            // = 695 high.
            tabControl1.Width = windowsFormMain1.Width - tabControl1.Left - tabControl1.Left;
            tabControl1.Height = windowsFormMain1.Height - tabControl1.Top - tabControl1.Left;
            Application.DoEvents();
            tabControl1.ResumeLayout();
        }

        private void windowsFormMain1_CloseClick(object sender, EventArgs e)
        {
            // The entry screen gets its close call before Environment.Exit ends the whole process
            // with code 0.
            apP_P2401M11.OnFncClose();
            Application.ExitThread();
            Environment.Exit(0);
        }

        private void windowsFormMain1_MenuClick(object sender, EventArgs e)
        {
            // Taken before the dialog opens, so the check below can tell whether the dialog
            // changed workinfo.
            string strPROCESSCD = TGSClass.nsGlobal.Global.workinfo.szProcessCD;
            string strWORKSPACECD = TGSClass.nsGlobal.Global.workinfo.szWorkSpaceCD;

           
            
            POP_MENU frm = new POP_MENU();
            frm.MainForm = this;
            frm.ShowDialog(); 

            // Shows whatever process name the dialog left in workinfo.
            this.windowsFormMain1.ProcessName = TGSClass.nsGlobal.Global.workinfo.szProcessNM;
            
            // A change of facility, process or workspace reloads the 입고등록 tab, and sFACILITY_CD
            // then keeps the facility it shows.
            if (sFACILITY_CD != TGSClass.nsGlobal.Global.workinfo.szFacilityCD || strPROCESSCD != TGSClass.nsGlobal.Global.workinfo.szProcessCD || strWORKSPACECD != TGSClass.nsGlobal.Global.workinfo.szWorkSpaceCD)
            {
                sFACILITY_CD = TGSClass.nsGlobal.Global.workinfo.szFacilityCD;
                apP_P2401M11.SetValue("PLANT_CD", TGSClass.nsGlobal.Global.workinfo.szFactoryCD);
                apP_P2401M11.SetValue("WC_MGR", TGSClass.nsGlobal.Global.workinfo.szProcessCD);
                apP_P2401M11.SetValue("FACILITY_CD", TGSClass.nsGlobal.Global.workinfo.szFacilityCD);


                // Only the entry screen is reloaded; the stock screen keeps the plant and process
                // it got in InitData.
                apP_P2401M11.InitData();
            }  
        }
        #endregion

        #region 각종 버전검사
        /// <summary>
        /// 버전검사 시작
        /// </summary>
        private void DownloadCheckStart()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            // When the key is absent the default "DownVerCheck" applies, so the server-side
            // version list is the default path. Any other value compares versions file by file.
            string sDownLoadCheckYN = cfg.ConfigReadData("Download", "Download Type", "DownVerCheck");

            if (sDownLoadCheckYN == "DownVerCheck")
            {
                DownloadVersionCheck();
            }
            else
            {
                FileVersionCheck();
            }
        }

        /// <summary>
        /// 다운로드 파일의 버전을 검증
        /// </summary>
        private void DownloadVersionCheck()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            string szDOWN_VER = cfg.ConfigReadData("Download", "Last Version", "0");  //일단 다운로드 버젼은 현재의 버젼인 0으로 설정

            try
            {
                int intResult = 0;
                string szSend = "";
                // The request is the work code, then "MIX4" and a column separator, then the last
                // downloaded version. On a first run with no ini entry it is VS11, MIX4,
                // separator, 0.
                szSend = nsWorkCode.WorkCode.WorkCd.DOWNLOAD_VERSION;
                szSend = szSend + "MIX4" + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                szSend += szDOWN_VER;                           //다운로드 시작 버전

                DataTable dtTemp = null;
                dtTemp = new DataTable();

                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSend, ref dtTemp, ref intResult,
                    TGSClass.nsGlobal.Global.workinfo.szServerIP, TGSClass.nsGlobal.Global.workinfo.szPortNo);

                // Any reply other than "OK" counts as failure, and the text after its first two
                // characters is shown.
                if (szResult.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "최신 다운로드 파일정보 조회");
                    return;
                }

                string szDownFile = "";

                if (dtTemp != null)
                {
                    // Each row becomes name, version and ID joined by the column separator and
                    // ended by the row separator, the same layout FileVersionCheck builds.
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        string szFileNM = dtTemp.Rows[i]["FILE_NM"].ToString();
                        string szFileVer = dtTemp.Rows[i]["FILE_VER"].ToString();
                        string szFileAmend = dtTemp.Rows[i]["ID"].ToString();

                        szDownFile = szDownFile + szFileNM + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                        szDownFile = szDownFile + szFileVer + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                        szDownFile = szDownFile + szFileAmend + TGSClass.nsGlobal.Global.szMessageSeperatorRow;
                    }
                }
                else
                {
                    return;
                }

                // No rows means nothing to download, and startup continues to Start.
                if (szDownFile.Length == 0) return;

                // The updater receives four arguments: this program's path, the file list without
                // its final character, the server IP and port each followed by the column
                // separator, and the ini file name.
                string[] args = new string[4];
                args[0] = Environment.GetCommandLineArgs()[0];      //추가할 자신의 이름
                args[1] = szDownFile = szDownFile.Substring(0, szDownFile.Length - 1);
                args[2] = TGSClass.nsGlobal.Global.workinfo.szServerIP + TGSClass.nsGlobal.Global.szMessageSeperatorColumn + TGSClass.nsGlobal.Global.workinfo.szPortNo + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                args[3] = "JaltetorFiles.ini";

                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                string szFileName = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
                // Each argument is quoted so paths or lists containing spaces or quotes arrive as
                // one argument each.
                System.Diagnostics.Process.Start(szFileName, " " + QuoteArgument(args[0]) + " " + QuoteArgument(args[1]) + " " + QuoteArgument(args[2]) + " " + QuoteArgument(args[3]) + " ");

                // The exit happens inside the try, so the catch only sees failures from the
                // request, the row loop or starting the updater.
                Application.ExitThread();
                Environment.Exit(0);
            }
            catch (Exception exp)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(exp.Message, "최신 다운로드 파일정보 조회");
            }
            finally
            {
            }
        }

        /// <summary>
        /// 파일 버전 비교
        /// </summary>
        private void FileVersionCheck()
        {
            nsConfig.Config cfg = new nsConfig.Config();
            cfg.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            cfg.ConfigFileRead();

            string szFlashDisk = cfg.ConfigReadData("Flash Disk", "Flash Disk", "");
            string szVer = cfg.ConfigReadData("Common Files", "Files", "");
            string szHTTP = cfg.ConfigReadData("Download", "Files", "");

            var szFileList = szVer;
            // The "Files" entry lists the common file names separated by '~'. Each name's local
            // version is read from its own key in the same section, defaulting to "0".
            string[] szFilename = szFileList.Split('~');

            string szVerChk = "";

            // With Files=A.dll~B.dll, A.dll=3 and no B.dll key, this builds A.dll, column, 3, row,
            // B.dll, column, 0, row.
            for (int i = 0; i < szFilename.Length; i++)
            {
                szVerChk = szVerChk + szFilename[i].ToString() + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                szVerChk = szVerChk + cfg.ConfigReadData("Common Files", szFilename[i], "0") + TGSClass.nsGlobal.Global.szMessageSeperatorRow;
            }
            // Drops the last character appended after the final row.
            szVerChk = szVerChk.Substring(0, szVerChk.Length - 1);

            string szSend = "";
            szSend = nsWorkCode.WorkCode.WorkCd.FILEVERSION;
            szSend = szSend + szVerChk;

            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            // The request is the FILEVERSION code followed by the local list. On success the reply
            // in szRecvData begins with "OK".
            bool gRtn = client.SocketSendRecv(TGSClass.nsGlobal.Global.workinfo.szServerIP, TGSClass.nsGlobal.Global.workinfo.szPortNo, szSend);

            // A failed exchange or an NG reply is ignored, and startup continues without updating.
            if (gRtn == false || client.szRecvData.StartsWith("OK") == false)
            {
            }
            else
            {
                string[] szSplit = new string[0];
                // The leading "OK" is cut off before the rows are split.
                string str = client.szRecvData.Substring(2, client.szRecvData.Length - 2);

                var szRecv = str;
                szSplit = szRecv.Split((char)6);    //아스키코드 6번 문자로 문자열을 분리하여준다.

                int i = 0;
                string szDownFile = "";
                string[] szSplitF = new string[0];

                foreach (var szItem in szSplit)
                {
                    var szLine = szItem;
                    // Columns are split by character 4 as name, version and ID. A row with fewer
                    // than three columns, such as the one empty row of a reply with no files, is
                    // skipped.
                    szSplitF = szLine.Split((char)4);
                    if (szSplitF.Length < 3) continue;

                    string szTFilename = szSplitF[0];
                    string szTVer = szSplitF[1];
                    string szTAmend = szSplitF[2];

                    // A server version of "-1" never puts the file on the download list.
                    if (szTVer.Equals("-1"))
                    {
                        i++;
                    }
                    else
                    {
                        string szLocalVer = cfg.ConfigReadData("Common Files", szTFilename, "0");

                        // Versions are compared as text, so any difference queues the file,
                        // whether newer or older. Server 4 against local 3 is queued, as is any
                        // file with no local key, which reads as "0".
                        if (szTVer.Equals(szLocalVer) == false)
                        {
                            szDownFile = szDownFile + szTFilename + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                            szDownFile = szDownFile + szTVer + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                            szDownFile = szDownFile + szTAmend + TGSClass.nsGlobal.Global.szMessageSeperatorRow;
                        }
                        i++;
                    }
                }
                // When every version matches, startup continues to Start without the updater.
                if (szDownFile.Length == 0) return;

                string[] args = new string[4];
                args[0] = Environment.GetCommandLineArgs()[0];      //추가할 자신의 이름
                args[1] = szDownFile = szDownFile.Substring(0, szDownFile.Length - 1);
                args[2] = TGSClass.nsGlobal.Global.workinfo.szServerIP + TGSClass.nsGlobal.Global.szMessageSeperatorColumn + TGSClass.nsGlobal.Global.workinfo.szPortNo + TGSClass.nsGlobal.Global.szMessageSeperatorColumn;
                args[3] = "JaltetorFiles.ini";

                // The message box is modal, so the updater starts only after the user closes it.
                System.Windows.Forms.MessageBox.Show("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.");

                string szFileName = TGSClass.nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
                System.Diagnostics.Process.Start(szFileName, " " + QuoteArgument(args[0]) + " " + QuoteArgument(args[1]) + " " + QuoteArgument(args[2]) + " " + QuoteArgument(args[3]) + " ");

                Application.ExitThread();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 명령줄 인수 하나로 전달되도록 따옴표 처리
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Quotes a value by the usual Windows command-line rules: backslashes are literal
            // except before a quote or the closing quote, where they must be doubled.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
            int backslashes = 0;
            // A null value becomes an empty quoted argument, "".
            foreach (char c in value ?? "")
            {
                if (c == '\\')
                {
                    // Backslashes are only counted here, because how many to write depends on the
                    // next character.
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they cannot escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        #endregion

        private void apP_P1000M11_CommandRuned(object sender, TGSClass.CommandRunEventArgs e)
        {

        }

        /// <summary>
        /// These constants match the Name of each TabPage set in the designer. The tab switch
        /// compares against them, so a renamed page would no longer be queried.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string 입고등록 = "입고등록";
            public const string 재고조회 = "재고조회";
        }

        /// <summary>
        /// Fires every 1000 ms once Start enables the timer, using the same format as the first
        /// caption.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void apP_P2401M11_Load(object sender, EventArgs e)
        {

        }

        private void windowsFormMain1_Load(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to a tab re-runs the query of the screen on that tab.
            switch (tabControl1.SelectedTab.Name)
            {
                case TABCONTROL_NAME.입고등록:
                    apP_P2401M11.OnFncQuery();
                    break;

                case TABCONTROL_NAME.재고조회:
                    apP_P2402M11.OnFncQuery();
                    break;
            }
          
        }
    }
}

namespace nsWorkCode
{
    class WorkCode
    {

        /// <summary>
        /// Request codes placed at the front of messages to the server. Of these, this form sends
        /// only FILEVERSION and DOWNLOAD_VERSION.
        /// </summary>
        public struct WorkCd
        {
            // 파일 업데이트
            public const string FILEVERSION = "VS01";
            public const string FILECHECK = "VS02";
            public const string FILEDOWN = "VS03";
            public const string FTPFILEDOWN = "VS04";					// FTP 파일다운로드
            public const string DOWNLOAD_VERSION = "VS11";

            // WorkCheck 요청
            public const string PROCESS = "CM01";						// 공정
            public const string WORKSPACE = "CM02";					// 작업장
            public const string FACILITY = "CM03";					// 설비
            public const string OPERTOR = "CM04";						// 작업자
            public const string WORK_START = "CM10";					// 공통작업실행
            public const string WORK_CANCEL = "CM11";					// 공통작업실행취소
            public const string WORK_END = "CM12";						// 공통작업종료

            public const string PO_WORK_START = "PO02";				// 작업실행
            public const string PO_SCAN_REVIEW = "PO21";				// 포장지 확인
            public const string PO_SCAN_ADD = "PO22";					// 포장지 추가
            public const string PO_SCAN_DEL = "PO23";					// 포장지 삭제
            public const string PO_SCAN_UPDATE = "PO24";				// 포장지 수정
            public const string PO_LOT_QTY = "PO25";					// 포장지 LOT수량

            // 01_혼합공정
            public const string MIXING = "MX";
            public const string MX_REVIEW = "MX01";					// 01_혼합공정 REVIEW
            public const string MX_MATERIAL_REVIEW = "MX02";			// 01_혼합공정 원료 지시 리스트 조회
            public const string MX_MEASURE_WORK = "MX03";				// 01_혼합공정 원료 계량시 작업지시 조회
            public const string MX_WORK_START = "MX04";				// 01_혼합공정 원료 계량시 작업 등록
            public const string MX_WORK_END = "MX05";					// 01_혼합공정 작업 종료

            // 02_혼합공정_약품
            public const string MX_CHEMICAL_REVIEW = "MX10";			// 02_혼합공정_약품 REVIEW
            public const string MX_CHEMICAL_MATERIAL_REVIEW = "MX11";	// 02_혼합공정_ 약품 원료 지시 리스트 조회
            public const string MX_MIXING_COUNT = "MX12";				// 02_혼합공정_ 혼합횟수 조회

            // 03_혼합공정_카본오일
            public const string MX_CARBON_OIL_SEQ_REVIEW = "MX21";	// 카본 오일 불출 공순 정보 조회
            public const string MX_CARBON_OIL_RULE_REVIEW = "MX22";	// 카본 오일 적치 규정 조회
            public const string MX_CARBON_OIL_MATERIAL_REVIEW = "MX23";// 카본 오일 원료,소분할,소분할포장지 조회
            public const string MX_CARBON_OIL_WGT_REVIEW = "MX24";	// 25kg 중량 조회
            public const string MX_CARBON_OIL_PLC_REVIEW = "MX25";	// PLC 조회
            public const string MX_CARBON_OIL_DIV_REVIEW = "MX26";	// 완성품 소분할 조회
            public const string MX_CARBON_OIL_WORKORDER_SCAN_REVIEW = "MX27";	// 카본 오일 지시번호 스캔 조회
            public const string MX_CARBON_OIL_MATERIAL_SCAN_REVIEW = "MX28";	// 카본 오일 원료,소분할,소분할포장지 스캔 조회
            public const string MX_CARBON_OIL_MATERIAL_SCAN_SAVE = "MX29";	// 카본 오일 원료,소분할,소분할포장지 스캔  저장

            // 1.2숙성특통
            public const string DY_REVIEW = "DY01";					// 숙성특수 REVIEW
            public const string DY_CART_REVIEW = "DY02";				// 숙성특수 DY CART Lot 조회
            public const string DY_CART_WGT_SAVE = "DY03";				// 숙성특수 DY CART 중량 저장
            public const string DY_IPGO_LOT_SCAN_REVIEW = "DY04";		// 숙성특수 입고 LOT 스캔 조회
            public const string DY_IPGO_SAVE = "DY05";					// 숙성특수 입고 저장
            public const string DY_OUTPUT_COMPANY_REVIEW = "DY06";		// 숙성특수 출고 업체 조회
            public const string DY_OUTPUT_LOT_SCAN_REVIEW = "DY07";	// 숙성특수 출고 LOT 스캔 조회
            public const string DY_OUPUT_SAVE = "DY08";				// 숙성특수 출고 저장
            public const string DY_STOCK_REVIEW = "DY09";				// 숙성특수 재고 조회
            public const string DY_STAND_WGT_REVIEW = "DY10";			// 숙성특수 표준 중량 조회

            // 비가동등록
            public const string STOPWORK_REVIEW = "WS41";				// 비가동 등록  REVIEW
            public const string STOPWORK_M_REVIEW = "WS42";			// 비가동 등록  대분류
            public const string STOPWORK_S_REVIEW = "WS43";			// 비가동 등록  소분류
            public const string STOPWORK_START = "WS44";				// 비가동 등록 
            public const string STOPWORK_END = "WS45";					// 비가동 등록 종료
            public const string STOPWORK_CANCEL = "WS46";				// 비가동 등록 삭제

            // 라벨출력
            public const string LABEL_WORK_REVIEW = "LP01";
            public const string LABEL_LOT_REVIEW = "LP02";
            public const string LABEL_VALIDDATE_REVIEW = "LP03";
            public const string LABEL_PRINTOUT = "LP04";
        }

    }
}
