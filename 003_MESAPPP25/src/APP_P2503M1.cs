/*
 * Issues scanned lots: the worker, issue type and destination are picked from combos filled by
 * stored procedures, each scanned barcode is looked up and added as a grid row, and saving sends
 * one issue command per row to the application server. A host form drives the control through
 * Start, SetValue and the OnFnc methods. Its periodic TIMER_TIC calls poll a PLC over a serial
 * link for two words, which are shown as temperature and humidity and stored at a configured
 * interval. After a fully successful save a PLC bit is pulsed, and a tap sequence on the header
 * labels opens a small control panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TGSClass;
using TGSClass.nsGlobal;
using TGSControl;
using nsUsrFunction;

namespace MES_APP_P25
{
    public partial class APP_P2503M1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handlers attached through CommandRuned; CommandRun_Event invokes them only when at least
        /// one is attached.
        /// </summary>
        private CommandRunEventHandler commandRuned;
        /// <summary>
        /// Owner form handed to every database and server call; SetLocalDefaultValue fills it from
        /// ParentForm when the host has not set it.
        /// </summary>
        private System.Windows.Forms.Form sMainForm;

        public event CommandRunEventHandler CommandRuned
        {
            add
            {
                commandRuned += value;
            }
            remove
            {
                commandRuned -= value;
            }
        }

        /// <summary>
        /// The host may set this before Start to choose the form passed to database calls; left
        /// null, SetLocalDefaultValue falls back to the parent form.
        /// </summary>
        public System.Windows.Forms.Form MainForm
        {
            get
            {
                return sMainForm;
            }
            set
            {
                sMainForm = value;
            }
        }

        private bool bSelectedPrinted = false;
        private System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();
        private Global global = new Global();
        private nsLocal.Local local = new nsLocal.Local();
        private string sUNIT_NO = "";
        /// <summary>
        /// Plant, work centre manager and worker codes; SetValue may set them before Start, and
        /// SetLocalDefaultValue only fills the ones still empty from Global.workinfo.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWORKER_CD = "";
        /// <summary>
        /// Issue type code last chosen in cbo_ISSUED_TYPE; the ISSUED_CD combo query passes it so
        /// the destination list depends on the type.
        /// </summary>
        private string sISSUED_TYPE = "";
        private nsWinSerial.WinSerial indigator = new nsWinSerial.WinSerial();
        /// <summary>
        /// Serial link to the PLC, opened by PLC_CommConnect and used both for the temperature read
        /// and for the bit write in PLC_OpenDoor.
        /// </summary>
        private nsWinSerial.WinSerial plc_Cnet = new nsWinSerial.WinSerial();
        /// <summary>
        /// Gate for PLC polling: false until Start finishes, cleared for the length of each tick so
        /// a nested tick skips the read, and toggled by tButton2; PLC_OpenDoor also writes only
        /// while it is true.
        /// </summary>
        private bool sTimer_Enable = false;
        /// <summary>
        /// Ticks left to wait before the next PLC read; set to 10 after a failed or unparsable
        /// read.
        /// </summary>
        private int sTimer_Skip_Interval = 0;
        /// <summary>
        /// Tick countdowns for the tap sequence: while above zero, the DOOR marks in tLabel3.Tag
        /// and the TEMP mark in lbl_Temp.Tag survive; once at zero, the TIMER_TIC branch clears
        /// them on every tick.
        /// </summary>
        private int sTimer_Door_Interval = 0;
        private int sTimer_Temp_Interval = 0;
        /// <summary>
        /// True while DBSave runs. LoadingForm calls Application.DoEvents, so a tick can arrive in
        /// the middle of a save; timerPLC_Tick returns without reading the PLC while this is set.
        /// </summary>
        private bool bOutWorking = false;
        /// <summary>
        /// Location id passed to both temperature stored procedures; fixed at 1 here.
        /// </summary>
        private int sLOC_ID = 1;
        private int sTemp = 0;
        private int sHumidity = 0;
        /// <summary>
        /// Minutes between temperature saves; 10 until DBQuery_GetTempSaveMinute reads a value, and
        /// kept at the last value when that query fails.
        /// </summary>
        private int sTempSaveMinute = 10;
        /// <summary>
        /// Time of the last temperature save; starting at construction time means the first save
        /// waits one full interval after the control is created.
        /// </summary>
        private DateTime sTempLastSave = DateTime.Now;

        /// <summary>
        /// Only builds the controls; nothing is loaded and no PLC polling happens until the host
        /// calls Start.
        /// </summary>
        public APP_P2503M1()
        {
            InitializeComponent();
        }


        private void Form_Load(object sender, EventArgs e)
        {

        }

        //폼 로딩시 실행이 필요한 코드
        private void initControl()
        {
            // Order matters: defaults are set before GatheringComboData because its queries use
            // the plant and work centre codes, and the grid columns must exist before ClearControl
            // clears rows and showCommentString checks the row count.
            InitLocalVariables();

            SetLocalDefaultValue();

            GatheringComboData();

            InitSpreadSheet();
            //edit clear
            ClearControl();


        }

        /// <summary>
        /// Called once by the host: loads combos and grid, selects the worker, reads the save
        /// interval, opens the PLC port and only then enables polling, so TIMER_TIC calls made
        /// before this do nothing on the PLC.
        /// </summary>
        public void Start()
        {
            initControl();

            InitData();

            PLC_CommConnect();

            sTimer_Enable = true;
        }


        //어플리케이션 서버와 연결을 통하여 쿼리를 실행하는 함수
        public void CommandRun(System.Data.DataSet ds)
        {
            //Dataset에 쿼리를 담기

            if (ds.Tables["COMMAND"] != null)
            {

                //쿼리문만큼 for문
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    //쿼리를 Case를 이용하여 판단 
                    switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                    {


                        //조회
                        case "DBQUERY":
                            // Each COMMAND row's first cell is matched case-insensitively; only
                            // DBQUERY is handled, and DBQuery returns true without running a
                            // query.
                            DBQuery();
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Whatever the text holds, this queues a single DBQUERY row in a new COMMAND table and
        /// runs it through the DataSet overload.
        /// </summary>
        public void CommandRun(string CommandString)
        {

            string[] sCommandArray = CommandString.Split((char)4);

            System.Data.DataSet ds;


            //데이타셋 까지 생성
            ds = new System.Data.DataSet();

            //이름으로 구분
            ds.Tables.Add("COMMAND");

            ds.Tables["COMMAND"].Rows.Add(new object[] { "DBQUERY" });

            CommandRun(ds);

        }

        /// <summary>
        /// Wraps the DataSet in CommandRunEventArgs and raises CommandRuned with this control as
        /// sender; with no handler attached nothing happens.
        /// </summary>
        private void CommandRun_Event(System.Data.DataSet ds)
        {
            CommandRunEventArgs eventArgs = new CommandRunEventArgs(ds);
            if (commandRuned != null)
                commandRuned(this, eventArgs);
        }

        //인터페이스 미사용으로 사용안함
        private void CommandRun_Event(int index)
        {
        }

        //공통함수(메인폼에서 해당유저컨트롤에 원하는 값) - 해당 패널의 아이디를 가져옴
        public string GetValue(string pValueName)
        {
            // Only PLANT_CD is answered; any other name returns an empty string.
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return sPLANT_CD;
            }
            return "";
        }

        public void SetValue(string pValueName, string pValue)
        {
            // Dispatches on the SetValueName constants; names with no case here, such as UNIT_CD,
            // change nothing.
            switch (pValueName)
            {
                case SetValueName.PLANT_CD:
                    sPLANT_CD = pValue;
                    break;

                case SetValueName.WC_MGR:
                    sWC_MGR = pValue;
                    break;

                case SetValueName.WORKER_CD:
                    sWORKER_CD = pValue;
                    break;

                // The host's periodic tick drives three independent countdowns: the PLC read runs
                // only when polling is enabled and the skip count has run out, while the door and
                // temperature countdowns run even when polling is switched off.
                case SetValueName.TIMER_TIC:

                    if (sTimer_Enable)
                    {
                        // Example: after a failed read sets the skip count to 10, the next ten
                        // ticks only count down and the eleventh calls timerPLC_Tick.
                        if (sTimer_Skip_Interval > 0)
                        {
                            sTimer_Skip_Interval--;
                        }
                        else
                        {
                            sTimer_Skip_Interval = 0;
                            timerPLC_Tick();
                        }
                    }
                    
                    // Once the door countdown is zero every tick wipes the DOOR marks, so the taps
                    // on tLabel3 must each come within five ticks of the one before.
                    if (sTimer_Door_Interval > 0)
                    {
                        sTimer_Door_Interval--;
                    }
                    else
                    {
                        sTimer_Door_Interval = 0;
                        if(tLabel3.Tag!=null)
                        {
                            if (tLabel3.Tag.ToString() != "")
                                tLabel3.Tag = "";
                        }
                    }

                    // Likewise the TEMP mark set by tapping lbl_Temp lasts eight ticks, and both
                    // later steps of the tap sequence need it to still be present.
                    if (sTimer_Temp_Interval > 0)
                    {
                        sTimer_Temp_Interval--;
                    }
                    else
                    {
                        sTimer_Temp_Interval = 0;
                        if (lbl_Temp.Tag != null)
                        {
                            if(lbl_Temp.Tag.ToString()!="")
                                lbl_Temp.Tag = "";
                        }
                    }           

                    break;


            }
        }

        protected void InitLocalVariables()
        {

        }

        //로컬 디폴트값을 셋팅 - 해당 패널의 전역변수 값을 정하는 것.
        protected void SetLocalDefaultValue()
        {


            // A host that never set MainForm gets the parent form; if there is no parent yet,
            // database calls receive null as owner.
            if (MainForm == null)
            {
                if (this.ParentForm != null)
                    MainForm = this.ParentForm;
            }


            //로컬 변수 값 셋팅
            if (sPLANT_CD == "") sPLANT_CD = Global.workinfo.szFactoryCD;                          //회사구분
            // Only empty codes take the login defaults from Global.workinfo, so values pushed in
            // by SetValue before Start are kept.
            if (sWC_MGR == "") sWC_MGR = Global.workinfo.szProcessCD;                              //공정구분
            if (sWORKER_CD == "") sWORKER_CD = Global.workinfo.szOperatorCD;                       //작업자

            // Runs before PLC_CommConnect in Start, which reads its port settings and enable flag
            // from nsLocal.Local.workinfo.
            local.ConfigFileReadAll();                                //환경설정 파일화일을 읽어들임

        }

        //콤보값 셋팅하기
        protected void GatheringComboData()

        {
            // Without a server address no combo is loaded, all three stay empty, and
            // showCommentString keeps asking for a worker.
            if (Global.workinfo.szServerIP == "") return;

            // Index 0 selects the first returned row in each combo.
            Fnc_crt_combo(cboWorker, "", "WORKER", 0, "작업자", "작업자명", "작업자 선택");
            Fnc_crt_combo(cbo_ISSUED_TYPE, "", "ISSUED_TYPE", 0, "출고처구분", "구분명", "출고처 구분 선택");

            // Called directly so cbo_ISSUED_CD is loaded and its captions set right after the type
            // list arrives.
            cbo_ISSUED_TYPE_SelectedValueChanged(cbo_ISSUED_TYPE, null);

        }


        /// <summary>
        /// Same as the full overload, with generic code, name and prompt captions.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        //콤보 생성함수
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx
                                  , string p_ValueCaption
                                  , string p_DisplayCaption
                                  , string p_Caption)
        {

            //확인 첫번째가 비어있던거 막음
            combo.Clear();

            // Column names bound as value and display; the two SELECT branches alias their columns
            // as code and name to match these defaults, and the procedure branches replace them.
            string p_Value = "code";
            string p_Display = "name";

            //디비에서 넘어온 값을 받을 테이블 변수
            DataTable dt = null;
            dt = new DataTable();

            string szSql = "";

            int outCount = 0;       //아웃풋 카운트

            //Major Code 값에 따라 각기 다른 Sql문을 실행
            switch (FLAG)
            {

                // The WORKER and both ISSUED branches call stored procedures with quoted
                // parameters; the type list is requested with the literal TYPE, while ISSUED_CD
                // passes the selected type so the destinations follow it.
                case "WORKER":
                    szSql = "EXEC DBO.XUSP_MES_P2503M1_GET_WORKER ";
                    szSql += "@PLANT_CD='" + SqlText(sPLANT_CD) + "',";
                    szSql += "@WC_MGR='" + SqlText(sWC_MGR) + "'";
                    p_Value = "USER_ID";
                    p_Display = "EMP_DESC";
                    break;
                case "ISSUED_TYPE":
                    szSql = "EXEC DBO.XUSP_MES_P2403M1_GET_ISSUED_CD ";
                    szSql += "@PLANT_CD='" + SqlText(sPLANT_CD) + "',";
                    szSql += "@ISSUED_TYPE='TYPE'";
                    p_Value = "CODE";
                    p_Display = "CODE_NM";
                    break;
                case "ISSUED_CD":
                    szSql = "EXEC DBO.XUSP_MES_P2403M1_GET_ISSUED_CD ";
                    szSql += "@PLANT_CD='" + SqlText(sPLANT_CD) + "',";
                    szSql += "@ISSUED_TYPE='" + SqlText(sISSUED_TYPE) + "'";
                    p_Value = "CODE";
                    p_Display = "CODE_NM";
                    break;
                // Both SELECT branches union a blank row (LVL 1) with the minor codes (LVL 2);
                // this branch then keeps only LVL 2 rows, while the default branch keeps the blank
                // row, so there index 0 selects an empty entry.
                case "UD_MAJOR_CD":
                    szSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    szSql += " FROM ( ";
                    szSql += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    szSql += " UNION ALL ";
                    szSql += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    szSql += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    szSql += " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                    szSql += " WHERE AA.LVL = '2' ";
                    break;
                default:
                    szSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    szSql += " FROM ( ";
                    szSql += " SELECT  '1' AS LVL, '' AS code, '' AS name " ;
                    szSql += " UNION ALL ";
                    szSql += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    szSql += " FROM B_MINOR AA (NOLOCK) ";
                    szSql += " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                    break;

            }

            string rtMSG = "";

            // If the query throws, a message is shown and the method returns with the combo
            // already cleared and not rebound.
            try
            {

                //쿼리문으로 해당하는 데이터를 받아서
                rtMSG = TGSClass.DataBase.GetDataSql(sMainForm, szSql, ref dt, ref outCount);

            }
            catch (Exception MSG)
            {
                UsrFunction.MessageBoxErr(MSG.Message, "기준정보조회");
                return;
            }

            //DB에서 받은 값을 DataTable로 받아옴(Sql문 조회 데이터 테이블로 반환) 데이터 테이블 dt에 sql문의 select 테이블이 셋팅됨
            if (dt != null)
            {
                combo.DataSource = dt;

                combo.ValueMember = p_Value;
                combo.DisplayMember = p_Display;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // A negative idx binds the data but leaves nothing selected.
                if (idx < 0) return;
                combo.SelectedIndex = idx;
            }
        }

        //쿼리 문자열 값의 작은따옴표 처리
        private static string SqlText(string pValue)
        {
            // Doubles each single quote so the value stays inside its SQL string literal: O'Neil
            // becomes O''Neil; null becomes an empty string.
            return pValue == null ? "" : pValue.Replace("'", "''");
        }


        //스프래드 초기화
        private void InitSpreadSheet()
        {
            InitSpreadSheet(1);
        }

        private void InitSpreadSheet(int p_GridIndex)
        {

            // Only grid 1 exists; any other index does nothing.
            if (p_GridIndex == 1)
            {
                //그리드 초기화
                Grid1.Columns.Clear();

                // Rebuilding the columns removes all rows, and the header style set here replaces
                // the one from the designer.
                DataGridViewCellStyle dgvHeaderCellStyle1 = new DataGridViewCellStyle();
                dgvHeaderCellStyle1.BackColor = System.Drawing.Color.Beige;
                dgvHeaderCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 13F);
                Grid1.ColumnHeadersDefaultCellStyle = dgvHeaderCellStyle1;
                Grid1.RowHeadersVisible = false;


                // Set Header and Column Text
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.LOT_NO, "롯트번호", 150));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 120));

                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.INV_QTY, "재고량", 85));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.UNIT, "단위", 50));

                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.IN_DT, "입고일", 110));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.LIMIT_DT, "유효일", 110));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.USE_NM, "사용처", 110));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.USE_TYPE_NM, "사용처구분", 100));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.STATUS, "상태", 90));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.INV_DAY, "숙성기간", 95));
                
                // USE_CD and USE_TYPE hold the codes that DBSave_ISSUED sends; width 0 hides them
                // through SetColumnEdit, and USE_TYPE_NM is hidden just below even though it has a
                // width.
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.USE_CD, "사용처", 0));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.USE_TYPE, "사용처구분", 0));


                // Columns are looked up by the grid1_COLUMN names given to SetColumnEdit, so those
                // constants and the column names must match.
                Grid1.Columns[grid1_COLUMN.UNIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns[grid1_COLUMN.LIMIT_DT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns[grid1_COLUMN.INV_DAY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns[grid1_COLUMN.INV_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns[grid1_COLUMN.INV_QTY].DefaultCellStyle.Format = "N0";

                Grid1.Columns[grid1_COLUMN.USE_TYPE_NM].Visible = false;
                Grid1.Columns[grid1_COLUMN.USE_CD].Visible = false;
                Grid1.Columns[grid1_COLUMN.USE_TYPE].Visible = false;



                // Form_Resize calls the same resize helper again whenever the control changes
                // size.
                TGSClass.Util.Grid_Resize(Grid1);
            }
        }

        public void InitData()
        {
            // Selects the worker code that came from login or SetValue; showCommentString then
            // points at the first field still missing.
            if (cboWorker.Value != sWORKER_CD)
            {
                cboWorker.Value = sWORKER_CD;
            }
            showCommentString();

            // Reads the temperature save interval for sLOC_ID before polling is enabled in Start.
            DBQuery_GetTempSaveMinute();
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }


        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)

        {
            // Width 0 marks a hidden column: the width is raised to the column's minimum, 5 pixels
            // by default, and the column is made invisible. Example: USE_CD with width 0 gets
            // width 5 and Visible false.
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;

            column.HeaderText = HeaderText;
            column.Width = Math.Max(Width, column.MinimumWidth);

            DataGridViewCell cell = new DataGridViewTextBoxCell();
            column.CellTemplate = cell;

            if (Width == 0)
            {
                column.Visible = false;
            }
            else
            {
                column.Visible = true;
            }
            return column;
        }


        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.Name = ColumnName;

            column.HeaderText = HeaderText;
            // Unlike SetColumnEdit, the width is assigned as given, and visibility follows the
            // width read back from the column.
            column.Width = Width;

            DataGridViewCell cell = new DataGridViewImageCell();
            column.CellTemplate = cell;

            if (column.Width == 0)
            {
                column.Visible = false;
            }
            else
            {
                column.Visible = true;
            }
            return column;
        }

        private DataGridViewColumn SetColumnButton(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewButtonColumn column = new DataGridViewButtonColumn();
            column.Name = ColumnName;

            column.HeaderText = HeaderText;
            column.Width = Width;

            DataGridViewButtonCell cell = new DataGridViewButtonCell();
            column.CellTemplate = cell;

            if (column.Width == 0)
            {
                column.Visible = false;
            }
            else
            {
                column.Visible = true;
            }
            return column;
        }


        //조회 -- 유저컨트롤 단독사용시
        public bool OnFncQuery()
        {
            return OnFncQuery("");
        }



        //조회
        public bool OnFncQuery(string command)
        {

            // DBQuery returns true without doing anything, so a query request reports success.
            return DBQuery();

        }

        /// <summary>
        /// Same flag handling as the save button, but here the result of DBSave is returned to the
        /// host.
        /// </summary>
        public bool OnFncSave()
        {
            bOutWorking = true;
            bool bState = DBSave();
            bOutWorking = false;
            return bState;
        }

        /// <summary>
        /// Keeps the selected worker but clears the issue type, the detail labels and all scanned
        /// rows.
        /// </summary>
        public bool OnFncNew()
        {
            ClearControl();
            return true;
        }

        //edit clear
        private void ClearControl()
        {
            // The prompt is emptied first; the final showCommentString call rewrites it and moves
            // focus. btn_Delete keeps whatever state it had.
            lbl_Comment.Value = "";

            cbo_ISSUED_TYPE.SelectedIndex = -1;
            lbl_TotalWgt.Value = "0.00";

            lbl_LotWgt.Value = "0.00";
            opn_ScanLot.Value = "";

            lbl_LOTNO.Value = "";
            // With no rows left, saving and cancelling stay disabled until a new scan adds rows.
            Grid1.Rows.Clear();
            btn_Cancel.Enabled = false;
            btn_DBSave.Enabled = false;

            showCommentString();
        }

        public bool OnFncClose()
        {
            return true;
  
        }

       
        

        private bool DBQuery()
        {
                return true;

        }

        //스캔한 롯트를 조회하여 스프래드에 추가하는 함수
        private bool DBQuery_LotScan()
        {
            // Row count before the scan; the catch block trims the grid back to it.
            int iRowCount = Grid1.Rows.Count;

            try
            {
                int outCount = 0;
             

                LoadingForm(true);
              



                // The duplicate check compares lot numbers ignoring case; opn_ScanLot_EnterKeyDown
                // has already upper-cased the scanned value.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO].Value.ToString().ToUpper() == opn_ScanLot.Value.ToString().ToUpper() )
                    {
                        UsrFunction.MessageBoxErr("이미 스캔한 롯트입니다. 스캔롯트 '" + opn_ScanLot.Value.ToString(), "스캔LOT조회");
                        opn_ScanLot.Value = "";
                        opn_ScanLot.Focus();
                        return false;
                    }
                }



                DataTable p_dt = new DataTable();

                string rtMSG = "";
                string szSql = "";



                // The stored procedure receives the login plant code, the scanned lot and the
                // selected issue type.
                szSql += "EXEC DBO.XUSP_MESSVR_DY_INV_DISUSE_LOT_SCAN ";
                szSql += "@PLANT_CD='" + SqlText(Global.workinfo.szFactoryCD) + "', ";
                szSql += "@LOT_NO='" + SqlText(opn_ScanLot.Value.ToString()) + "', ";
                szSql += "@ISSUED_TYPE='" + SqlText(cbo_ISSUED_TYPE.Value.ToString()) + "' ";

                rtMSG = TGSClass.DataBase.GetDataSql(sMainForm, szSql, ref p_dt, ref outCount);

                // Any reply other than OK is shown from its third character on, and the field is
                // cleared for a new scan.
                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr("스캔롯트 '" + opn_ScanLot.Value.ToString() + "\n" + rtMSG.Substring(2), "스캔LOT조회");
                    opn_ScanLot.Value = "";
                    opn_ScanLot.Focus();
                    return false;
                }

                // An empty result means the procedure found no such lot; the field is cleared and
                // refocused for the next scan.
                if (p_dt.Rows.Count == 0)
                {
                    UsrFunction.MessageBoxErr("스캔한 믹싱롯트 '" + opn_ScanLot.Value.ToString() + "' 정보가 존재하지 않습니다." , "스캔LOT조회");
                    opn_ScanLot.Value = "";
                    opn_ScanLot.Focus();
                    return false;
                }

                if (p_dt != null)
                {
                    // j starts at the current last index and advances with each added row, so it
                    // addresses the row just appended.
                    int j = Grid1.Rows.Count - 1;

                    for (int i = 0; i < p_dt.Rows.Count; i++)
                    {
                        Grid1.Rows.Add();
                        j = j + 1;
                        Grid1.Rows[j].Cells[grid1_COLUMN.LOT_NO].Value = p_dt.Rows[i]["LOT_NO"].ToString();
                        Grid1.Rows[j].Cells[grid1_COLUMN.ITEM_CD].Value = p_dt.Rows[i]["ITEM_CD"].ToString();
                        Grid1.Rows[j].Cells[grid1_COLUMN.UNIT].Value = p_dt.Rows[i]["UNIT"].ToString();
                        // Weight units keep two decimals and other units none: 12.5 KG shows as
                        // 12.50 and 3 EA as 3. SumTotalWeight and DBSave parse these strings back
                        // with Convert.ToDecimal.
                        if (Grid1.Rows[j].Cells[grid1_COLUMN.UNIT].Value.ToString().ToUpper() == "KG" || Grid1.Rows[j].Cells[grid1_COLUMN.UNIT].Value.ToString().ToUpper() == "G" )
                        {
                            Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = Convert.ToDecimal( p_dt.Rows[i]["INV_QTY"].ToString() ).ToString("N2");
                        }
                        else
                        {
                            Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = Convert.ToDecimal( p_dt.Rows[i]["INV_QTY"].ToString()).ToString("N0");
                        }
                        // The date and time cells are cut from the returned strings: the first
                        // five characters of IN_DT and LIMIT_DT are dropped and only the first
                        // five of IN_TM and LIMIT_TM kept. Shorter strings throw and land in the
                        // catch. These three cells read result row 0.
                        Grid1.Rows[j].Cells[grid1_COLUMN.IN_DT].Value = p_dt.Rows[0]["IN_DT"].ToString().Substring(5) + " " + p_dt.Rows[0]["IN_TM"].ToString().Substring(0,5);
                        Grid1.Rows[j].Cells[grid1_COLUMN.LIMIT_DT].Value = p_dt.Rows[0]["LIMIT_DT"].ToString().Substring(5) + " " + p_dt.Rows[0]["LIMIT_TM"].ToString().Substring(0, 5);
                        Grid1.Rows[j].Cells[grid1_COLUMN.INV_DAY].Value = p_dt.Rows[0]["INV_DAY"].ToString();
                        // Each row stores the destination and type selected at scan time; later
                        // changes to either combo overwrite these cells in every row.
                        Grid1.Rows[j].Cells[grid1_COLUMN.USE_NM].Value = cbo_ISSUED_CD.ValueName;
                        Grid1.Rows[j].Cells[grid1_COLUMN.USE_TYPE_NM].Value = cbo_ISSUED_TYPE.ValueName;
                        Grid1.Rows[j].Cells[grid1_COLUMN.STATUS].Value = p_dt.Rows[i]["STATUS"].ToString();
                        Grid1.Rows[j].Cells[grid1_COLUMN.USE_TYPE].Value = cbo_ISSUED_TYPE.Value;
                        Grid1.Rows[j].Cells[grid1_COLUMN.USE_CD].Value = cbo_ISSUED_CD.Value;
                    }

                }

            }
            catch(Exception ex)
            {
                // The rows this scan added are removed, so a failed scan leaves no partly filled row.
                while (Grid1.Rows.Count > iRowCount) Grid1.Rows.RemoveAt(Grid1.Rows.Count - 1);
                UsrFunction.MessageBoxErr("스캔롯트 '" + opn_ScanLot.Value.ToString() + "\n" +  ex.Message, "스캔LOT조회");
                opn_ScanLot.Value = "";
                opn_ScanLot.Focus();
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
            // After a successful scan the field is emptied and focused for the next barcode.
            opn_ScanLot.Value = "";
            opn_ScanLot.Focus();
            return true;

        }

        //온/습도 저장 주기(분) 조회
        private void DBQuery_GetTempSaveMinute()
        {
            // A non-OK reply, an empty result or any exception, including a value that does not
            // parse as an integer, leaves sTempSaveMinute unchanged.
            int outCount = 0;

            try
            {

                string szSql = "";

                szSql += "EXEC DBO.XUSP_MES_P2503M1_GET_TEMP_SAVE_MIN ";
                // sLOC_ID is sent quoted, for example @LOC_ID='1'.
                szSql += "@LOC_ID='" + sLOC_ID + "'";

                DataTable p_dt = new DataTable();
                string rtMSG = TGSClass.DataBase.GetDataSql(sMainForm, szSql, ref p_dt, ref outCount);

                if (!rtMSG.Equals("OK"))
                {

                    return;
                }

                if (p_dt != null)
                {
                    if (p_dt.Rows.Count > 0)
                    {
                        sTempSaveMinute = Convert.ToInt32(p_dt.Rows[0]["TEMP_SAVE_MINUTE"].ToString());

                    }
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
 
            }
        }

        private bool DBDelete()
        {

            try
            {

            }
            catch (Exception)
            {
                return false;

            }
            return true;
        }

        private void DBDelete_LOT_SCAN()
        {

            if (Grid1.CurrentRow == null)
            {

                return;
            }


            

        }

        //저장
        private bool DBSave()
        {
            // Stays false if the grid is empty or every row is already marked 출고완료; then there is
            // no PLC pulse, no message and no reset.
            bool bFlag = false;

            // Validation covers all rows before anything is sent, so a single row without issue
            // type, destination or a positive quantity blocks the whole save.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE].Value.ToString() == "")
                {
                    UsrFunction.MessageBoxErr("출고용도를 입력하세요.", "저장");
                    showCommentString();
                    return false;
                }
                if (Grid1.Rows[i].Cells[grid1_COLUMN.USE_CD].Value.ToString() == "")
                {
                    UsrFunction.MessageBoxErr("사용처를 입력하세요.", "저장");
                    showCommentString();
                    return false;
                }
                // Quantity cells hold formatted strings such as 1,234.50; Convert.ToDecimal reads
                // them back with the current culture.
                if (Convert.ToDecimal(Grid1.Rows[i].Cells[grid1_COLUMN.INV_QTY].Value.ToString()) <= 0)
                {
                    UsrFunction.MessageBoxErr ("출고중량이 존재하지 않습니다.", "저장");
                    showCommentString();
                    return false;
                }
            }

            // Rows are sent one by one in grid order. Example with three rows where the second
            // fails: row 1 becomes 출고완료, row 2 becomes 저장실패, row 3 is not sent, and the method
            // returns false; the grid is kept, and the next save skips row 1.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells[grid1_COLUMN.STATUS].Value.ToString()=="출고완료")
                {
                    continue; //출고완료된 로트는 재저장하지 않음
                }
                // The lot number is upper-cased before it is sent.
                bFlag = DBSave_ISSUED(Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO].Value.ToString().ToUpper()
                                    , Grid1.Rows[i].Cells[grid1_COLUMN.INV_QTY].Value.ToString()
                                    , Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE].Value.ToString()
                                    , Grid1.Rows[i].Cells[grid1_COLUMN.USE_CD].Value.ToString()
                                    );
                if (bFlag)
                {
                    Grid1.Rows[i].Cells[grid1_COLUMN.STATUS].Value = "출고완료";
                    Grid1.Rows[i].Cells[grid1_COLUMN.STATUS].Style.ForeColor = Color.Blue;

                }
                else
                {
                    Grid1.Rows[i].Cells[grid1_COLUMN.STATUS].Value = "저장실패";
                    Grid1.Rows[i].Cells[grid1_COLUMN.STATUS].Style.ForeColor = Color.Red;

                    break;
                }

            }

            // bFlag holds the result of the last row sent, so the PLC pulse and reset happen only
            // when every remaining row succeeded.
            if (bFlag)
            {
                PLC_OpenDoor();
                UsrFunction.MessageBoxInfo("출고등록이 완료되었습니다.", "출고등록");
                // OnFncNew clears the grid, so the issued rows disappear after a fully successful
                // save.
                OnFncNew();
            }
            return bFlag;

        }


        //스프래드안에서 선택된 로우의 정보를 저장
        private bool DBSave_ISSUED(string pScanLot, string pISSUED_QTY, string pISSUED_TYPE, string pISSUED_CD)
        {

            try
            {
       


                LoadingForm(true);

                string app_CommandText = "";

                // The command text is DY08 followed by plant, lot, issue type and destination,
                // each ended by character 4, then the worker code. Example: plant P1, lot L1, type
                // WORK, destination C1 and worker W1 give DY08P1␄L1␄WORK␄C1␄W1, where ␄ marks
                // character 4.
                app_CommandText = "DY08";

                app_CommandText += sPLANT_CD + (char)4;
                app_CommandText += pScanLot + (char)4;
                app_CommandText += pISSUED_TYPE + (char)4;
                app_CommandText += pISSUED_CD + (char)4;
                app_CommandText += cboWorker.Value;

                // Sent to the application server at the configured address and port, not through
                // GetDataSql.
                string msg = nsFuncUtil.FuncUtil.ExcuteSql(sMainForm, app_CommandText
                                                     , Global.workinfo.szServerIP
                                                     , Global.workinfo.szPortNo
                                                     );

                // Success needs a reply starting with OK; otherwise the text after those two
                // characters is shown. A reply shorter than two characters makes Substring throw,
                // and the catch reports that as a failure.
                if(!msg.Substring(0,2).Equals("OK"))
                {
                    UsrFunction.MessageBoxErr( msg.Substring(2), "출고등록");
                    return false;
                }
            }
            catch (Exception MSG)
            {
                UsrFunction.MessageBoxInfo(MSG.Message, "출고등록");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;

        }

        //온/습도 저장
        private bool DBSave_TEMP()
        {
            try
            {

                LoadingForm(true);


                // The values come from the last successful PLC read in timerPLC_Tick.
                string cLOC_ID = sLOC_ID.ToString() ;
                string cTEMP = sTemp.ToString() ;
                string cHUM = sHumidity.ToString() ;


                //쿼리문
                string sSql = "";

                // The procedure call is packed as sections ended by character 4, with fields split
                // by character 8: name and N, the three parameter names, their type strings I,
                // N(18,6) and N(18,6), the three values, then two empty sections. Example:
                // location 1, temperature 25 and humidity 60 give the value section 1␈25␈60␄.
                sSql += "dbo.XUSP_MESSVR_DY_TEMP_SET";

                sSql = sSql + (char)8 + "N" + (char)4;

                //파라미터명
                sSql += "@LOC_ID" + (char)8 + "@TEMP" + (char)8 + "@HUM" + (char)4;

                sSql += "I" + (char)8;

                //파라미터 형식
                sSql += "N(18,6)" + (char)8;

                sSql += "N(18,6)" + (char)4;

                //파라미터 값
                sSql = sSql + cLOC_ID + (char)8 + cTEMP.Replace(",", "") + (char)8 + cHUM.Replace(",", "") + (char)4;

                sSql += (char)4;

                sSql += (char)4;

                if (sSql == null) sSql = "";
                DataTable p_dt = new DataTable();
                int outCount = 0;

                // The packed text goes to GetDataSqlProcedur; a non-OK reply is shown from its
                // third character on, and the method returns false.
                string rtMSG2 = TGSClass.DataBase.GetDataSqlProcedur(MainForm, sSql, ref p_dt, ref outCount);

                if (!rtMSG2.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG2.Substring(2), "온/습도 저장");
                    LoadingForm(false);
                    return false;
                }
            }

            catch (Exception MSG)
            {
                UsrFunction.MessageBoxInfo(MSG.Message, "온/습도 저장");
            }
            finally
            {
                LoadingForm(false);
            }
            return true;




        }
        

        /// <summary>
        /// Switches to the wait cursor or back and pumps pending messages with Application.DoEvents
        /// so the change shows during blocking calls. Other events can also run at that point,
        /// which is why bOutWorking and the sTimer_Enable reset exist.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            if (bVisible == true)
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                Application.DoEvents();
            }
        }

        private void cboWorker_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Clearing the selection leaves sWORKER_CD as it was.
            if (cboWorker.SelectedIndex < 0) return;
            sWORKER_CD = cboWorker.Value;

            showCommentString();

        }

        private void cbo_ISSUED_TYPE_SelectedValueChanged(object sender, EventArgs e)
        {
            // Maps the type code to the captions of the destination field; unknown or empty codes
            // get the generic 출고처 captions.
            sISSUED_TYPE =  cbo_ISSUED_TYPE.Value;

            string label_Caption = "";
            string label_DisplayCaption = "";
            string label_Caption1 = "";
            switch (sISSUED_TYPE)
            {
                case "WORK":
                    label_Caption = "공정창고";
                    label_DisplayCaption = "작업장창고명";
                    label_Caption1 = "작업장 투입 창고 선택";
                    break;
                case "SAMPLE":
                    label_Caption = "샘플창고";
                    label_DisplayCaption = "샘플창고명";
                    label_Caption1 = "샘플창고 선택";
                    break;
                case "POUT":
                    label_Caption = "협력사";
                    label_DisplayCaption = "협력사명";
                    label_Caption1 = "협력사 선택";
                    break;
                case "BOUT":
                    label_Caption = "폐기사유";
                    label_DisplayCaption = "폐기사유";
                    label_Caption1 = "폐기사유 선택";
                    break;
                case "PUR":
                    label_Caption = "계열사";
                    label_DisplayCaption = "계열사명";
                    label_Caption1 = "계열사 선택";
                    break;
                case "CUST":
                    label_Caption = "고객사";
                    label_DisplayCaption = "고객사명";
                    label_Caption1 = "고객사 선택";
                    break;
                default:
                    label_Caption = "출고처";
                    label_DisplayCaption = "출고처명";
                    label_Caption1 = "출고처 선택";
                    break;
            }
            // The destination list is reloaded with its first entry selected before the loop
            // below, so the existing rows take that new destination.
            tLabel1.Value = label_Caption;
            Fnc_crt_combo(cbo_ISSUED_CD, "", "ISSUED_CD", 0, label_Caption, label_DisplayCaption, label_Caption1);
            showCommentString();

            //이미 선택한 롯트의 경우에도 변경한 내용이 적용됨.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Every scanned row is rewritten, including rows already marked 출고완료, so the grid
                // carries the current type and destination.
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_CD].Value = cbo_ISSUED_CD.Value;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_NM].Value = cbo_ISSUED_CD.ValueName;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE].Value = cbo_ISSUED_TYPE.Value;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE_NM].Value = cbo_ISSUED_TYPE.ValueName;
            }
        }

        private void cbo_ISSUED_CD_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same row rewrite as in the type handler, run when only the destination changes.
            showCommentString();
            //이미 선택한 롯트의 경우에도 변경한 내용이 적용됨.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_CD].Value = cbo_ISSUED_CD.Value;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_NM].Value = cbo_ISSUED_CD.ValueName;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE].Value = cbo_ISSUED_TYPE.Value;
                Grid1.Rows[i].Cells[grid1_COLUMN.USE_TYPE_NM].Value = cbo_ISSUED_TYPE.ValueName;
            }
        }


        private void showCommentString()
        {

            // Checks the inputs in the order worker, issue type, destination, scan; the first
            // missing one is highlighted in light yellow, the others are set to white, and focus
            // moves there. A disabled destination combo is not required.
            if (cboWorker.Value=="")
            {
                lbl_Comment.Value = "작업자를 선택 하세요";
                cboWorker.BackColor = Color.FromArgb(255, 255, 192);
                cbo_ISSUED_TYPE.BackColor = Color.White;
                cbo_ISSUED_CD.BackColor = Color.White;
                opn_ScanLot.BackColor = Color.White;
                cboWorker.Focus();
            }
            else if (cbo_ISSUED_TYPE.Value == "")
            {
                lbl_Comment.Value = "출고 용도를 입력 하세요";
                cboWorker.BackColor = Color.White;
                cbo_ISSUED_TYPE.BackColor = Color.FromArgb(255, 255, 192);
                cbo_ISSUED_CD.BackColor = Color.White;
                opn_ScanLot.BackColor = Color.White;
                cbo_ISSUED_TYPE.Focus();
            }
            else if (cbo_ISSUED_CD.Enabled && cbo_ISSUED_CD.Value == "")
            {
                lbl_Comment.Value = "사용처를 입력 하세요";
                cboWorker.BackColor = Color.White;
                cbo_ISSUED_TYPE.BackColor = Color.White;
                cbo_ISSUED_CD.BackColor = Color.FromArgb(255, 255, 192);
                opn_ScanLot.BackColor = Color.White;
                cbo_ISSUED_CD.Focus();
            }
            else
            {
                // Once all inputs are set, the prompt depends on whether any row has been scanned
                // yet.
                if (Grid1.Rows.Count == 0)
                {
                    lbl_Comment.Value = "출고할 롯트 바코드를 스캔 하세요";
                }
                else
                {
                    lbl_Comment.Value = "추가 바코드를 스캔하거나 저장하세요";
                }
                cboWorker.BackColor = Color.White;
                cbo_ISSUED_TYPE.BackColor = Color.White;
                cbo_ISSUED_CD.BackColor = Color.White;
                opn_ScanLot.BackColor = Color.FromArgb(255, 255, 192);
                opn_ScanLot.Focus();
            }



        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Pages the grid back by the number of fully visible rows, stopping at row 0. Example:
            // with 5 rows visible and row 7 on top it moves to row 2; with row 3 on top it moves
            // to row 0.
            int i = Grid1.DisplayedRowCount(false);

            if (i > 0)
            {
                int n = Grid1.FirstDisplayedScrollingRowIndex - i;
                if (n <= 0)
                    Grid1.FirstDisplayedScrollingRowIndex = 0;
                else
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - i;
            }
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {

            // Pages forward by the visible row count, stopping at the last row. Example: 5 visible
            // rows out of 8 with row 0 on top moves to row 5; from row 5 the target 10 is past the
            // end, so row 7 is requested.
            int i = Grid1.DisplayedRowCount(false);

            if (i > 0)
            {
                int n = Grid1.FirstDisplayedScrollingRowIndex + i;
                if (n >= Grid1.Rows.Count)
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;
                else
                    Grid1.FirstDisplayedScrollingRowIndex = n;
            }


        }

        /// <summary>
        /// Shows the current row's lot and weight in the detail labels; it is also called with null
        /// arguments after a scan and reads only CurrentRow.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                lbl_LOTNO.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.LOT_NO].Value.ToString();
                // The stored quantity string is parsed and shown with two decimals, so 3 becomes
                // 3.00.
                lbl_LotWgt.Value = Convert.ToDecimal( Grid1.CurrentRow.Cells[grid1_COLUMN.INV_QTY].Value.ToString()).ToString("N2");

                btn_Cancel.Enabled = true;
                btn_Delete.Enabled = true;

            }
        }

        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid_RowMove((DataGridView)sender, e);
        }

        /// <summary>
        /// Works as drag-to-page: releasing the left button on a row above the current row pages
        /// back, on a row below it pages forward, and on the same row it does nothing.
        /// </summary>
        private void Grid_RowMove(DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Grid.CurrentRow != null)

                    if (Grid.CurrentRow.Index > e.RowIndex)
                    {
                        btn_Before_ButtonClick(null, null);
                    }
                    else if (Grid.CurrentRow.Index < e.RowIndex)
                    {
                        btn_Next_ButtonClick(null, null);

                    }


            }


        }

        /// <summary>
        /// Sums the quantity strings of all rows, so 12.50 and 3 give 15.50. Saving is enabled only
        /// for a positive total, so an empty grid disables it.
        /// </summary>
        private void SumTotalWeight()
        {
            decimal TotalWgt = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                TotalWgt = TotalWgt + Convert.ToDecimal( Grid1.Rows[i].Cells[grid1_COLUMN.INV_QTY].Value.ToString());
            }
            lbl_TotalWgt.Value = TotalWgt.ToString("N2");
            if(TotalWgt >0)
            {
                btn_DBSave.Enabled = true;
            }
            else
            {
                btn_DBSave.Enabled = false;
            }
        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            OnFncNew();
        }


        private void opn_ScanLot_EnterKeyDown(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set first; every return below passes through the finally
                // block that restores it.
                LoadingForm(true);

                if (cbo_ISSUED_TYPE.Value.ToString().Length == 0)
                {
                    UsrFunction.MessageBoxErr("출고용도를 먼저 지정하세요.", "출고롯트스캔");
                    cbo_ISSUED_TYPE.Focus();
                    return;
                }
                if (opn_ScanLot.Value.Length == 0)
                {
                    UsrFunction.MessageBoxErr("스캔한 데이타가 없습니다.", "출고롯트스캔");
                    opn_ScanLot.Focus();
                    return;
                }

                // On the standard Korean two-set keyboard ㅔ, ㅁ, ㅠ and ㅡ sit on the P, A, B and M
                // keys, and ㅖ is shifted P, so a barcode typed in while Korean input is on is
                // mapped back to those letters: ㅔ123 becomes P123. Other jamo are left as they
                // are.
                string rtMsg = opn_ScanLot.Value;
                //한글바꾸기 
                rtMsg = rtMsg.Replace("ㅔ", "P");
                rtMsg = rtMsg.Replace("ㅖ", "P");
                rtMsg = rtMsg.Replace("ㅁ", "A");
                rtMsg = rtMsg.Replace("ㅠ", "B");
                rtMsg = rtMsg.Replace("ㅡ", "M");

                opn_ScanLot.Value = rtMsg.ToUpper();

                // DBQuery_LotScan shows its own errors and returns false, so nothing else changes
                // on a failed scan.
                if (DBQuery_LotScan())
                {
                    lbl_Comment.Value = "추가 바코드를 스캔하거나 저장하세요";
                    if (cbo_ISSUED_TYPE.Value == "")
                    {
                        btn_DBSave.Enabled = false;
                    }
                    else
                    {
                        if (Grid1.Rows.Count > 0)
                        {
                            btn_DBSave.Enabled = true;
                        }
                        else
                        {
                            btn_DBSave.Enabled = false;
                        }
                    }
				
                    // The total and the detail labels are refreshed before the optional immediate
                    // save.
                    SumTotalWeight();
                    Grid1_CellClick(null,null);
                    // With 일괄 출고 unchecked the ValueChar is N and each scanned lot is saved at
                    // once; when checked, lots collect in the grid until 출고 저장 is pressed.
                    if(tCheckBox1.ValueChar == "N" )
                    {
                        btn_DBSave_ButtonClick(null, null);
                    }

                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "출고롯트스캔");
            }
            finally { LoadingForm(false); }
        }

        private void btn_DBSave_ButtonClick(object sender, EventArgs e)
        {
            // bOutWorking stops PLC reads for the length of the save; DBSave shows its own
            // messages.
            bOutWorking = true;
            bool bState = DBSave();

            bOutWorking = false;
        }

        private void btn_Delete_ButtonClick(object sender, EventArgs e)
        {
            // Removes only the current row and recalculates the total, which disables saving once
            // the grid is empty.
            if (Grid1.CurrentRow != null)
            {
                Grid1.Rows.Remove(Grid1.CurrentRow);
                lbl_LOTNO.Value = "";
                lbl_LotWgt.Value = "0.00";
                btn_Delete.Enabled = false;
                SumTotalWeight();
            }
        }


        //PLC 통신포트 연결
        private void PLC_CommConnect()
        {
            // The port opens only when the configuration flag is Y; otherwise plc_Cnet stays
            // closed.
            if (nsLocal.Local.workinfo.szPLC_Cnet_USEYN == "Y")
            {
                Comm_Connect(plc_Cnet, nsLocal.Local.workinfo.szPLC_Cnet_Port, nsLocal.Local.workinfo.szPLC_Cnet_Baudrate, nsLocal.Local.workinfo.szPLC_Cnet_Paritybit,
                            nsLocal.Local.workinfo.szPLC_Cnet_Databit, nsLocal.Local.workinfo.szPLC_Cnet_Stopbit, false);
            }
        }

        //Plc를 제어하여 출입문을 여는 명령어
        private void PLC_OpenDoor()
        {
            // Writes 01 and then 00 to M-device address 0001, since the Substring drops the
            // leading M, which sets the bit and then clears it. Nothing is written while polling
            // is switched off or the PLC flag is not Y.
            if ((sTimer_Enable) && (nsLocal.Local.workinfo.szPLC_Cnet_USEYN == "Y"))
            {
                int thisRtn = nsMaster_K_Cnet.Cnet_Frame.Write_Bit_Data(plc_Cnet, "M", "M0001".Substring(1), "01", nsLocal.Local.workinfo.szPLC_Cnet_LOG);
                thisRtn = nsMaster_K_Cnet.Cnet_Frame.Write_Bit_Data(plc_Cnet, "M", "M0001".Substring(1), "00", nsLocal.Local.workinfo.szPLC_Cnet_LOG);
            }
        }

        private void Comm_Connect(nsWinSerial.WinSerial comm, string szPort, string szBaudRate, string szParityBit, string szDataBit, string szStopBit, bool bIndigator)
        {
            // A port that is already open keeps its current settings.
            if (comm.Connected) return;

            //통신포트 설정
            comm.Port = szPort;
            //통신포트 접속
            if (comm.Open() == -1)
            {
                // If the port cannot be opened, a message is shown and none of the settings below
                // are applied.
                UsrFunction.MessageBoxErr("Serial Port를 연결할 수 없습니다. ", "Serial 통신Port 연결");
            }
            else

            {
                // Set up only after a successful open: 1024-byte buffers, a purge and fixed
                // timeouts, then the line settings.
                comm.SetCommMaskEvent();
                comm.SetCommBuffer(1024, 1024);
                comm.SetPurge();
                comm.SetTimeouts(-1, 0, 0, 100, 1000);

                // Baud rate and data bits must be numeric text; Parse throws otherwise, and
                // nothing in this method catches it.
                uint baudrate = UInt32.Parse(szBaudRate);
                byte databit = Byte.Parse(szDataBit);
                byte stopbit;
                // Stop bits: 1 and 2 map directly, and any other text gives one and a half.
                switch (szStopBit)
                {
                    case "1":
                        stopbit = (byte)nsWinSerial.WinSerial.StopBits.One;
                        break;
                    case "2":
                        stopbit = (byte)nsWinSerial.WinSerial.StopBits.Two;
                        break;
                    default:
                        stopbit = (byte)nsWinSerial.WinSerial.StopBits.OnePointFive;
                        break;
                }
                uint parity;
                // Parity is matched case-sensitively: ODD gives 1, EVEN gives 2, and anything else
                // 0; flow control is always 0.
                switch (szParityBit)
                {
                    case "ODD":
                        parity = 1;
                        break;
                    case "EVEN":
                        parity = 2;
                        break;
                    default:
                        parity = 0;
                        break;
                }
                uint flowcontrol = 0;
                comm.SetPortSettings(baudrate, databit, (nsWinSerial.WinSerial.StopBits)stopbit, (nsWinSerial.WinSerial.Parity)parity, (nsWinSerial.WinSerial.FlowControl)flowcontrol);
            }
        }

        /// <summary>
        /// Closes the port only if it is open.
        /// </summary>
        private void Comm_DisConnect(nsWinSerial.WinSerial comm, bool bIndigator)
        {
            //통신포트와 연결 상태 확인
            if (comm.Connected) comm.Close();
        }

        private void timerPLC_Tick()
        {
            
            // Polling is switched off while the tick runs, so a nested tick from a DoEvents call
            // during DBSave_TEMP skips the PLC read; each normal exit path below turns it back on.
            sTimer_Enable = false;

            if (bOutWorking)
            {
                sTimer_Enable = true;
                return;
            }


            //TEMP Address Read from plc
            var badr = new string[] { "" + "D0000".Substring(1) };
            string[] bitdatas = new string[2];
            int rtn;

            // Reads two consecutive words starting at D-device address 0000, since the Substring
            // drops the leading D; both values are then parsed from bitdatas[0].
            rtn = nsMaster_K_Cnet.Cnet_Frame.Read_Word_Data_Continue(plc_Cnet, "D", badr[0], 2, ref bitdatas, nsLocal.Local.workinfo.szPLC_Cnet_LOG);
            // 1 means a successful read, -1 sets a ten-tick back-off, and any other code just
            // tries again on the next tick.
            if (rtn == 1)
            {
                try
                {
                    // The first four hex digits are the temperature and the next four the
                    // humidity: 0019003C gives 25 and 60.
                    sTemp = int.Parse(bitdatas[0].Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
                    sHumidity = int.Parse(bitdatas[0].Substring(4, 4), System.Globalization.NumberStyles.HexNumber);
                }
                catch (Exception)
                {
                    // A reply that does not parse counts as a failed read, as below.
                    sTimer_Skip_Interval = 10;
                    sTimer_Enable = true;
                    return;
                }
                // Format ##0 prints the whole number with at least one digit, for example 온도 : 25
                // ℃.
                lbl_Temp.Caption = "온도 : " + sTemp.ToString("##0") + " ℃";
                lbl_Humidity.Caption = "습도 : " + sHumidity.ToString("##0") + " %";
                
                // Saves only once the interval has passed since the last save: with 10 minutes,
                // the first successful read more than 10 minutes after the last save stores the
                // values. The save time is updated even when DBSave_TEMP reports a failure.
                if( sTempLastSave.AddMinutes(sTempSaveMinute) < DateTime.Now)
                {
                    DBSave_TEMP();
                    sTempLastSave = DateTime.Now;
                }
            }
            else if (rtn == -1)
            {
                sTimer_Skip_Interval = 10;
            }

            sTimer_Enable = true;
        }

        /// <summary>
        /// Second step of the tap sequence: needs lbl_Temp.Tag to be set, restarts the five-tick
        /// door window, and appends DOOR only while the TEMP mark is present, so two taps give
        /// DOORDOOR.
        /// </summary>
        private void tLabel3_LabelClick(object sender, EventArgs e)
        {
           
            if (lbl_Temp.Tag == null)
                return;
            sTimer_Door_Interval = 5;
            if (lbl_Temp.Tag.ToString() == "TEMP")
            {
                tLabel3.Tag = (tLabel3.Tag == null ? "" : tLabel3.Tag.ToString()) + "DOOR";
            }

        }

        

        /// <summary>
        /// First step of the tap sequence: sets the TEMP mark and allows eight ticks to finish the
        /// sequence.
        /// </summary>
        private void lbl_Temp_LabelClick(object sender, EventArgs e)
        {
            sTimer_Temp_Interval = 8;
            lbl_Temp.Tag ="TEMP";
        }

        /// <summary>
        /// Final step: with TEMP set, tapping here after exactly two door taps pulses the PLC and
        /// hides the panel; any other count shows Panel_Control with tButton1 hidden and tButton2
        /// captioned by the polling state. All marks are cleared afterwards, so each attempt starts
        /// over.
        /// </summary>
        private void lbl_Humidity_LabelClick(object sender, EventArgs e)
        {
            //관리모드로 들어간다.
            if(lbl_Temp.Tag != null)
            {
                if (lbl_Temp.Tag.ToString() == "TEMP")
                {
                    if (tLabel3.Tag == null)
                        tLabel3.Tag = "";
                    if(tLabel3.Tag.ToString()=="DOORDOOR")
                    {
                        PLC_OpenDoor();
                        Panel_Control.Visible = false;
                        tLabel3.Tag = "";
                        lbl_Temp.Tag = "";

                    }
                    else
                    {
                        tButton1.Visible = false;
                        //온도 측정 상태 표시
                        if (sTimer_Enable)
                        {
                            tButton2.Caption= "온도측정 안함";
                        }
                        else
                        {
                            tButton2.Caption = "온도측정 함";
                        }
                        Panel_Control.Visible = true;
                    }

                }
            }
         
            tLabel3.Tag = "";
            lbl_Temp.Tag = "";

        }

        private void tButton1_ButtonClick(object sender, EventArgs e)
        {
            // PLC_OpenDoor writes only while polling is switched on.
            PLC_OpenDoor();
            Panel_Control.Visible = false;

        }

        /// <summary>
        /// Toggles polling; while it is off, PLC_OpenDoor writes nothing and ticks run only the
        /// tap-sequence countdowns.
        /// </summary>
        private void tButton2_ButtonClick(object sender, EventArgs e)
        {
            //온도 측정 중지/재개
            if (sTimer_Enable)
            {
                sTimer_Enable = false;
           
            }
            else
            {
                sTimer_Enable = true;

            }

            Panel_Control.Visible = false;
        }

        private void tButton3_ButtonClick(object sender, EventArgs e)
        {
            Panel_Control.Visible = false;
        }

        private void opn_ScanLot_Enter(object sender, EventArgs e)
        {
            opn_ScanLot.BackColor = Color.Yellow;
        }

        private void opn_ScanLot_Leave(object sender, EventArgs e)
        {
            opn_ScanLot.BackColor = Color.White;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // Keeps the panel just right of the title label in the header row.
            Panel_Control.Left = tLabel3.Width;
            TGSClass.Util.Grid_Resize(Grid1);

        }

        /// <summary>
        /// Names accepted by GetValue and SetValue; the host passes these strings.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
        }

        public struct SetValueName
        {

            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string TIMER_TIC = "TIMER_TIC";
        }

        public struct barcode_COLUMN
        {
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string WEIGHT = "WEIGHT";
            public const string WORKDATE = "WORKDATE";
            public const string LIMITDATE = "LIMITDATE";
            public const string UNIT = "UNIT";
            public const string ITEM_ACCT_NM = "ITEM_ACCT_NM";
            public const string ISSUE_CD = "ISSUE_CD";
            public const string BARCODE_FLAG = "BARCODE_FLAG";
        }
        /// <summary>
        /// Names of the Grid1 columns, used both when the columns are created and when cells are
        /// read, so each constant must match its column name.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string UNIT = "UNIT";
            public const string INV_QTY = "INV_QTY";
            public const string IN_DT = "IN_DT";
            public const string LIMIT_DT	= "LIMIT_DT";
            public const string INV_DAY = "INV_DAY";
            public const string USE_NM = "USE_NM";
            public const string USE_TYPE_NM = "USE_TYPE_NM";
            public const string STATUS = "STATUS";
            public const string USE_CD = "USE_CD";
            public const string USE_TYPE = "USE_TYPE";
        }


    }
}
