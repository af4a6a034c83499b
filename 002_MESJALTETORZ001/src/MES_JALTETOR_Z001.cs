/*
 * Hosts one embedded SMS message screen inside a framed main window and fills it from the shared
 * session in Global.workinfo. On load the form reads the configuration and asks the socket server
 * for the database connection string. It then shows the server, port and database in the title and
 * passes plant, facility, process, work-center and operator values to the embedded screen before
 * starting it. A one-second timer refreshes the clock text in the frame. The application ends on
 * an EXIT command from the embedded screen, on the frame's close button, or on a confirmed form
 * close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MES_SYS_B00;
using nsFuncUtil;
using nsUsrFunction;
using TGSControl;
using TGSClass.nsGlobal;

namespace MES_JALTETOR_Z001
{
    public class MES_JALTETOR_Z001 : System.Windows.Forms.Form
    {
        #region 생성자, 소멸자

        /// <summary>
        /// 생성자
        /// </summary>
        public MES_JALTETOR_Z001()
        {
            //
            // InitializeComponent 호출이 디자이너에 필요합니다.
            //
            InitializeComponent();
        }
        #endregion

        #region --- Windows 폼 디자이너에서 생성한 코드 

        /// <summary>
        /// Framing control that fills the form and shows the caption, the clock text and close and
        /// menu buttons; its size drives the embedded screen in the resize handler.
        /// </summary>
        private TGSControl.WindowsFormMain windowsFormMain1;
        /// <summary>
        /// Embedded screen that does the work; it gets its settings through SetValue in InitData
        /// and reports commands back through CommandRuned.
        /// </summary>
        private MES_APP_Z10.APP_Z1001M1 apP_Z1001M11;
        /// <summary>
        /// Enabled at design time with a 1000 ms interval, so ticks start once the form's message
        /// loop runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        #region < 0. 전역 공통 변수 선언 >
        /// <summary>
        /// Global 전역변수 선언
        /// </summary>
        TGSClass.nsGlobal.Global global = new TGSClass.nsGlobal.Global();

        /// <summary>
        /// 전역변수 - 법인코드 정보
        /// </summary>
        string sUNIT_CD = "";

        /// <summary>
        /// 전역변수 - 공장코드 정보
        /// </summary>
        string sPLANT_CD = "";

        /// <summary>
        /// 전역변수 - 작업자(로긴ID) 정보
        /// </summary>
        string sWC_MGR = "";

        /// <summary>
        /// 전역변수 - 공정(작업그룹) 정보
        /// </summary>
        string sWC_CD = "";

        /// <summary>
        /// 전역변수 - 설비 정보
        /// </summary>
        string sFACILITY_CD = "";

        /// <summary>
        /// 전역변수 - 작업자 정보
        /// </summary>
        string sWORKER_CD = "";

        /// <summary>
        /// 화면내 컨트롤 초기화 시 사용 날짜 형식
        /// </summary>
        string sTimeStemp = "yyyy-MM-dd HH:mm";
        #endregion

        #region < 1. Control 이벤트 처리 >
        /// <summary>
        /// Form Load 이벤트
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Form_Load(object sender, System.EventArgs e)
        {
            // 환경구성 정보 조회
            global.ConfigFileReadAll();

            // DB 환경설정 정보 조회
            Global.szDBConnectStr = DBQuery_GetDBConnect(Global.workinfo.szServerIP);

            // 화면 Title 표시
            SetTitle();

            // 초기화
            Start();
        }

        /// <summary>
        /// SetTitle
        /// </summary>
        private void SetTitle()
        {
            // Stays empty when the connection string has no catalog entry, including the empty
            // string DBQuery_GetDBConnect returns on failure; the title then shows only server and
            // port.
            string szDBInfo = "";
            int t1, t2;

            t1 = Global.szDBConnectStr.IndexOf("Initial Catalog=");
            if (t1 > 0)
            {
                t2 = Global.szDBConnectStr.IndexOf(";", t1);
                // If no semicolon follows the catalog value, no DB part is added.
                if (t2 > 0)
                {
                    // Skips the 16 characters of the key; e.g. for "Data Source=x;Initial
                    // Catalog=MESDB;User ID=u", t1 moves to the M and t2 is the next semicolon,
                    // giving "  DB=MESDB".
                    t1 = t1 + 16;
                    szDBInfo = "  DB=" + Global.szDBConnectStr.Substring(t1, t2 - t1);
                }
            }

            // Appends to the existing text, so every call adds another bracketed block; only
            // Form_Load calls it.
            this.Text = this.Text + "  [Server=" + Global.workinfo.szServerIP + ":" + Global.workinfo.szPortNo + szDBInfo + "]";
        }

        /// <summary>
        /// Form FormClosing 이벤트
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels the close and keeps the form open.
            if (UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // Environment.Exit then ends the whole process with code 0, so on this path the code
            // after Application.Run in Main is not reached.
            System.Windows.Forms.Application.ExitThread();
            System.Environment.Exit(0); // 실행중인 모든 Thread 종료
        }

        /// <summary>
        /// initControl
        /// </summary>
        private void initControl()
        {
            //--------------------------------
            // 변수 초기값 설정
            //--------------------------------
            // Local
            InitLocalVariables();
            // 사용자정의 변수 초기값 설정
            SetLocalDefaultValue();
        }

        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
            // 컨트롤 초기화
            initControl();

            // 데이터 초기/자료 생성 
            InitData();
        }

        /// <summary>
        /// InitLocalValiable
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// SetLocalDefaultValue
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Seeds the clock text at once, so it is not blank before the first timer tick.
            windowsFormMain1.Caption = Global.workinfo.szProcessNM;
            windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);

            // Copies the session values into fields at start-up; later changes to Global.workinfo
            // are not copied here.
            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sPLANT_CD = Global.workinfo.szFactoryCD;
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWORKER_CD = Global.workinfo.szOperatorCD;
        }

        /// <summary>
        /// InitData
        /// </summary>
        private void InitData()
        {
            // SMS 메시지 화면 셋팅 정보
            apP_Z1001M11.MainForm = this;
            // The embedded screen gets MainForm and these key/value settings before its Start
            // call; the keys are passed exactly as spelled, including sFacilty_CD and sFacilty_NM.
            apP_Z1001M11.SetValue("sPLANT_CD", Global.workinfo.szFactoryCD);
            apP_Z1001M11.SetValue("sPLANT_NM", Global.workinfo.szFactoryNM);
            apP_Z1001M11.SetValue("sFacilty_CD", Global.workinfo.szFacilityCD);
            apP_Z1001M11.SetValue("sFacilty_NM", Global.workinfo.szFacilityNM);
            apP_Z1001M11.SetValue("sWC_MGR_CD", Global.workinfo.szProcessCD);
            apP_Z1001M11.SetValue("sWC_MGR_NM", Global.workinfo.szProcessNM);
            apP_Z1001M11.SetValue("sWC_CD", Global.workinfo.szWorkSpaceCD);
            apP_Z1001M11.SetValue("sWC_NM", Global.workinfo.szWorkSpaceNM);
            apP_Z1001M11.SetValue("sOP_CD", Global.workinfo.szOperatorCD);
            apP_Z1001M11.SetValue("sOP_NM", Global.workinfo.szOperatorNM);

            // Fixed default values for a new message, passed through unchanged.
            apP_Z1001M11.SetValue("QUICK_SEND", "Y");
            apP_Z1001M11.SetValue("MSG_STATUS", "NT");
            apP_Z1001M11.SetValue("SMS_TYPE_CD", "ETC");

            // 화면을 기동시킨다.
            apP_Z1001M11.Start();
        }

        #endregion

        #region < 2. Event 처리 >
        /// <summary>
        /// windowsFormMain1_Resize
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void windowsFormMain1_Resize(object sender, System.EventArgs e)
        {
            // Layout is suspended while both sizes change, so the embedded screen lays out once on
            // ResumeLayout.
            apP_Z1001M11.SuspendLayout();
            // Left and right margins stay equal and the left offset is reused as the bottom
            // margin; with the designer values (frame 1023x753, Left 12, Top 55) this gives
            // 999x686, the design-time size. The frame is docked Fill, so its size follows the
            // form that raises this event.
            apP_Z1001M11.Width = windowsFormMain1.Width - apP_Z1001M11.Left - apP_Z1001M11.Left;
            apP_Z1001M11.Height = windowsFormMain1.Height - apP_Z1001M11.Top - apP_Z1001M11.Left;
            Application.DoEvents();
            apP_Z1001M11.ResumeLayout();
        }

        /// <summary>
        /// windowsFormMain1_CloseClick
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void windowsFormMain1_CloseClick(object sender, System.EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so the confirmation in
            // Form_FormClosing still applies.
            Application.Exit();
        }

        /// <summary>
        /// windowsFormMain1_MenuClick
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void windowsFormMain1_MenuClick(object sender, System.EventArgs e)
        {
            // 메뉴 List 화면
            POP_MENU frm = new POP_MENU();
            frm.MainForm = this;
            // Modal: the next line runs only after the menu dialog closes.
            frm.ShowDialog();

            // Re-reads the process name after the dialog, so the caption shows whatever
            // Global.workinfo holds at that moment.
            windowsFormMain1.Caption = Global.workinfo.szProcessNM;
        }

        /// <summary>
        /// apP_P3200M21_Load
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void apP_P3200M21_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// timer1_Tick
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Runs every 1000 ms, but the format has minute resolution, so the shown text changes
            // at most once a minute.
            windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);
        }

        private void cb_auto_CheckedChange(object sender, EventArgs e)
        {

        }
        #endregion

        #region < 3. Private Method 정의 >
        /// <summary>
        /// 소켓 서버로부터 DB 접속정보 가져오기
        /// </summary>
        /// <param name="pServerIP"></param>
        /// <returns></returns>
        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int iRptCnt = 0;
            string szDBConnect = "";

            try
            {
                #region 소켓으로 전송할 DATA CLASS생성
                // The request is the command code CM97 followed directly by the server IP, with no
                // separator.
                string szSendData = "";
                szSendData = "CM97";
                szSendData += pServerIP;


                DataTable dtData = null;
                dtData = new DataTable();


                // GetDataSql fills dtData and iRptCnt by reference and returns a status string,
                // where OK means success.
                string CHK = FuncUtil.GetDataSql(this, szSendData, ref dtData, ref iRptCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                #endregion

                if (!CHK.Equals("OK"))
                {
                    // On failure the first two characters of the status are dropped and the rest
                    // is shown; the method then returns an empty string.
                    UsrFunction.MessageBoxErr(CHK.Substring(2), "DB 환경설정 조회");
                    return szDBConnect;
                }

                // 조회 결과 출력
                if (dtData != null && dtData.Rows.Count > 0)
                {
                    // Only the first row is used; with no rows the result stays empty.
                    szDBConnect = dtData.Rows[0]["DB_CONNECT_STR"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown and swallowed, so the caller gets an empty string instead
                // of an exception.
                UsrFunction.MessageBoxErr(ex.Message, "DB 환경설정 조회");
            }

            return szDBConnect;
        }
        #endregion

        private void apP_Z1001M11_CommandRuned(object sender, TGSClass.CommandRunEventArgs e)
        {
            if (e.SendData != null)
            {
                // Expects a table named COMMAND; each row's first column holds a command word.
                for (int i = 0; i < e.SendData.Tables["COMMAND"].Rows.Count; i++)
                {
                    string WorkTYPE = e.SendData.Tables["COMMAND"].Rows[i][0].ToString();
                    switch (WorkTYPE)
                    {
                        // EXIT ends the application; this form ignores every other command word.
                        case "EXIT":
                            Application.Exit();
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns timer1, so disposing it also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_Z001));
            this.windowsFormMain1 = new TGSControl.WindowsFormMain();
            this.apP_Z1001M11 = new MES_APP_Z10.APP_Z1001M1();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.CloseVisible = true;
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.HelpVisible = false;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "";
            this.windowsFormMain1.Size = new System.Drawing.Size(1023, 753);
            this.windowsFormMain1.TabIndex = 0;
            this.windowsFormMain1.Title_Image = ((System.Drawing.Image)(resources.GetObject("windowsFormMain1.Title_Image")));
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            // 
            // apP_Z1001M11
            // 
            this.apP_Z1001M11.Location = new System.Drawing.Point(12, 55);
            this.apP_Z1001M11.MainForm = null;
            this.apP_Z1001M11.Name = "apP_Z1001M11";
            this.apP_Z1001M11.Size = new System.Drawing.Size(999, 686);
            this.apP_Z1001M11.TabIndex = 0;
            this.apP_Z1001M11.CommandRuned += new TGSClass.CommandRunEventHandler(this.apP_Z1001M11_CommandRuned);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MES_JALTETOR_Z001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 753);
            this.Controls.Add(this.apP_Z1001M11);
            this.Controls.Add(this.windowsFormMain1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MES_JALTETOR_Z001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS 문자메시지";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
