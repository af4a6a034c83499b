/*
 * Hosts two panels, apP_P2503M11 and apP_P2402M11, on a bottom-aligned tab control and feeds them
 * work codes from the shared configuration. On load the form reads the configuration, asks the
 * server for a database connection string, shows the server and database in the title, then runs
 * Start. Start copies the codes from Global.workinfo into fields, hands them to both panels
 * through SetValue, starts the panels and enables a timer that refreshes the header clock and
 * signals the first panel. Changing tabs re-queries the panel on the chosen page. The menu dialog
 * can change the codes and trigger Start again. Closing asks for confirmation, lets the first
 * panel close and then ends the process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MES_SYS_B00;
using TGSClass.nsGlobal;
using nsFuncUtil;
using nsSocketClient;
using nsUsrFunction;

namespace MES_JALTETOR
{
    public partial class MES_JALTETOR_A005 : Form
    {
        /// <summary>
        /// Each value must equal the Name of a TabPage, because tabControl1_SelectedIndexChanged
        /// matches on SelectedTab.Name; a renamed page with no matching constant makes its tab
        /// switch do nothing.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string 출고등록 = "출고등록";
            public const string 재고조회 = "재고조회";
        }

        /// <summary>
        /// Used only to call ConfigFileReadAll; the codes themselves are read afterwards from the
        /// static Global.workinfo.
        /// </summary>
        Global global = new TGSClass.nsGlobal.Global();
        String sUNIT_CD = "";
        String sPLANT_CD = "";
        /// <summary>
        /// The "20" is overwritten with the configured process code in SetLocalDefaultValue before
        /// any panel receives it.
        /// </summary>
        String sWC_MGR   = "20";
        String sWC_CD = "";
        String sFACILITY_CD = "";
        String sWORKER_CD = "";

        public MES_JALTETOR_A005()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection string must be fetched before SetTitle, which parses it, and the
        /// configuration must be read before that, since the lookup uses the configured server IP.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {

            global.ConfigFileReadAll();

            // If the lookup fails this becomes an empty string, and SetTitle then adds no DB part.
            Global.szDBConnectStr = DBQuery_GetDBConnect(Global.workinfo.szServerIP);

            SetTitle();

            Start();
        }

        private void SetTitle()
        {
            string szDBName = "";
            // Example: "Data Source=x;Initial Catalog=MES;User ID=u" finds the key, skips its 16
            // characters and stops at the next ';', giving "  DB=MES". A string that starts with
            // the key, or has no ';' after it, gives no DB part.
            int ifirst = Global.szDBConnectStr.IndexOf("Initial Catalog=");
            if (ifirst > 0)
            {
                int iend = Global.szDBConnectStr.IndexOf(";", ifirst);
                if (iend > 0)
                {
                    ifirst = ifirst + 16;
                    szDBName = "  DB=" + Global.szDBConnectStr.Substring(ifirst, iend - ifirst);
                }
            }

            // Appends to the existing caption, giving for example "숙성실 출고  [Server=ip:port
            // DB=MES]".
            this.Text = string.Format("{0}  [Server={1}:{2}{3}]", this.Text,
                                    Global.workinfo.szServerIP,
                                    Global.workinfo.szPortNo,
                                    szDBName);
        }



        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
        }



        /// <summary>
        /// Runs from Form_Load and again after the menu changes a code; each run rereads the
        /// configuration and restarts both panels, and enabling an already running timer changes
        /// nothing.
        /// </summary>
        public void Start()
        {
            initControl();

            InitData();

            timer1.Enabled = true;
        }

        protected void InitLocalVariables()
        {

        }


        protected void SetLocalDefaultValue()
        {
            // Rereads the file so that a rerun of Start copies the current values rather than
            // those from the first load.
            global.ConfigFileReadAll();

            // "HH" is the 24-hour clock, so 14:05 shows as 14:05, not 02:05.
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sPLANT_CD = Global.workinfo.szFactoryCD;
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWORKER_CD = Global.workinfo.szOperatorCD;
        }

        /// <summary>
        /// MainForm is set before the values and before Start on each panel. Only the first panel
        /// receives WORKER_CD.
        /// </summary>
        private void InitData()
        {
            apP_P2503M11.MainForm = this;
            apP_P2503M11.SetValue("UNIT_CD",  sUNIT_CD);
            apP_P2503M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P2503M11.SetValue("WC_MGR" , sWC_MGR);
            apP_P2503M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P2503M11.Start();

            apP_P2402M11.MainForm = this;
            apP_P2402M11.SetValue("UNIT_CD",  sUNIT_CD);
            apP_P2402M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P2402M11.SetValue("WC_MGR", sWC_MGR);
            apP_P2402M11.Start();
        }

        /// <summary>
        /// Keeps the tab control inset by its Left offset on the left, the right and the bottom.
        /// Example: a 1014x753 frame with Left 5 and Top 55 gives 1014-5-5=1004 wide and
        /// 753-55-5=693 high.
        /// </summary>
        private void windowsFormMain1_Resize(object sender, EventArgs e)
        {
            this.tabControl1.SuspendLayout();
            this.tabControl1.Width  = this.windowsFormMain1.Width  - this.tabControl1.Left - this.tabControl1.Left;
            this.tabControl1.Height = this.windowsFormMain1.Height - this.tabControl1.Top  - this.tabControl1.Left ;
            Application.DoEvents();
            this.tabControl1.ResumeLayout();
        }

        /// <summary>
        /// Only the first panel gets OnFncClose. Environment.Exit then ends the whole process, even
        /// if other threads are still running.
        /// </summary>
        private void windowsFormMain1_CloseClick(object sender, EventArgs e)
        {
            if (UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") == DialogResult.Yes)
            {
                apP_P2503M11.OnFncClose();

                Application.ExitThread();
                Environment.Exit(0);
            }
        }

        private void windowsFormMain1_MenuClick(object sender, EventArgs e)
        {
            // Process and workspace codes are captured before the dialog so they can be compared
            // after it; the facility code is compared against the copy taken at the last Start.
            string szbProcess = Global.workinfo.szProcessCD;
            string szbWorkSpace = Global.workinfo.szWorkSpaceCD;

            POP_MENU pop_rsv = new POP_MENU();
            pop_rsv.MainForm = this;
            pop_rsv.ShowDialog();

            windowsFormMain1.ProcessName = Global.workinfo.szProcessNM;

            // A change of facility, process or workspace re-runs Start. That resets the header,
            // pushes the codes to both panels again and restarts them.
            if (sFACILITY_CD != Global.workinfo.szFacilityCD || szbProcess != Global.workinfo.szProcessCD || szbWorkSpace != Global.workinfo.szWorkSpaceCD)
            {
                Start();
            }

        }



        private void apP_P1000M11_CommandRuned(object sender, TGSClass.CommandRunEventArgs e)
        {

        }

        /// <summary>
        /// Fires every 1000 ms. TIMER_TIC is sent with an empty value on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            apP_P2503M11.SetValue("TIMER_TIC", "");
        }

        private void apP_P2401M11_Load(object sender, EventArgs e)
        {

        }

        private void windowsFormMain1_Load(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = this.tabControl1.SelectedTab.Name;

            switch (name)
            {
                case TABCONTROL_NAME.출고등록:
                    apP_P2503M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.재고조회:
                        apP_P2402M11.OnFncQuery();
                    break;
            }
        }

        /// <summary>
        /// Sends "CM97" followed directly by the server IP and returns DB_CONNECT_STR from the
        /// first row. A non-OK reply, an empty or null table, or any exception gives an empty
        /// string, and the exception is swallowed.
        /// </summary>
        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int iRtn = 0;
            string szRtnDBCoonectStr = "";

            try
            {
                string szQuery = "";
                szQuery = "CM97";
                szQuery += pServerIP;

                DataTable dt = null;
                dt = new DataTable();

                string szRtValue = FuncUtil.GetDataSql(this, szQuery, ref dt, ref iRtn, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!szRtValue.Equals("OK")) return szRtnDBCoonectStr;

                if (dt != null)
                    if (dt.Rows.Count > 0)
                    {
                        szRtnDBCoonectStr  = dt.Rows[0]["DB_CONNECT_STR"].ToString();
                    }
            }
            catch (System.Exception)
            {
            }
            finally
            {

            }

            return szRtnDBCoonectStr;
        }

        private void apP_P2503M11_Load(object sender, EventArgs e)
        {

        }

    }
}
