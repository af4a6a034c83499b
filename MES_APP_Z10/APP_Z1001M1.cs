/*
 * A user control that lets an operator pick a receiver and type a text message, saves the message
 * through a stored procedure, and lists the plant's messages in a grid. The host passes sender and
 * message-type values through SetValue before calling Start. Start resolves the parent form, fills
 * the receiver combo, builds the grid, shows the sender labels and loads the list. Every database
 * call goes through DBQuery_Proc, which packs the procedure name, flag and parameters into one
 * delimited string, and which shows an error and returns null on failure. The exit button signals
 * the host by raising CommandRuned with an EXIT command table.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TGSClass;
using TGSClass.nsGlobal;
using TGSControl;
using nsUsrFunction;

namespace MES_APP_Z10
{
    /// <summary>
    /// SMS 문자메시지: 수신자와 메시지를 골라 SMS_MSG 에 저장한다 (휴대폰 전송은 외부 게이트웨이).
    /// </summary>
    public partial class APP_Z1001M1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handler list behind the CommandRuned event; it is invoked only through CommandRun_Event.
        /// </summary>
        private CommandRunEventHandler commandRuned;
        /// <summary>
        /// Form passed to every database call in DBQuery_Proc; SetLocalDefaultValue fills it from
        /// ParentForm if the host leaves it null.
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

        // 보내는 사람 (코드, 이름)
        private string sPLANT_CD = "", sPLANT_NM = "";
        private string sFACILITY_CD = "", sFACILITY_NM = "";
        private string sWC_MGR_CD = "", sWC_MGR_NM = "";
        private string sWC_CD = "", sWC_NM = "";
        private string sOP_CD = "", sOP_NM = "";

        // 메시지 구분값
        private string sQUICK_SEND = "";
        /// <summary>
        /// Quick-send flag, status and SMS type are set only by SetValue and are used only as the
        /// last three parameters of DBSave; they stay empty strings if the host never sets them.
        /// </summary>
        private string sMSG_STATUS = "";
        private string sSMS_TYPE_CD = "";

        public APP_Z1001M1()
        {
            InitializeComponent();
        }

        //폼 로딩시 실행이 필요한 코드
        private void initControl()
        {
            // MainForm must be resolved before GatheringComboData, which queries with it, and the
            // grid columns must exist before DBQuery adds rows.
            SetLocalDefaultValue();

            GatheringComboData();

            InitSpreadSheet();

            ClearControl();
        }

        public void Start()
        {
            // SetValue must be called before Start, because the receiver query and the message
            // list both filter on sPLANT_CD, and ClearControl shows the stored names.
            initControl();

            InitData();
        }

        private void CommandRun_Event(System.Data.DataSet ds)
        {
            CommandRunEventArgs eventArgs = new CommandRunEventArgs(ds);
            if (commandRuned != null)
                commandRuned(this, eventArgs);
        }

        public void SetValue(string pValueName, string pValue)
        {
            // Keys must equal the SetValueName strings exactly (for example the facility code key
            // is "sFacilty_CD"); an unknown name is ignored and no field changes.
            switch (pValueName)
            {
                case SetValueName.PLANT_CD: sPLANT_CD = pValue; break;
                case SetValueName.PLANT_NM: sPLANT_NM = pValue; break;
                case SetValueName.FACILITY_CD: sFACILITY_CD = pValue; break;
                case SetValueName.FACILITY_NM: sFACILITY_NM = pValue; break;
                case SetValueName.WC_MGR_CD: sWC_MGR_CD = pValue; break;
                case SetValueName.WC_MGR_NM: sWC_MGR_NM = pValue; break;
                case SetValueName.WC_CD: sWC_CD = pValue; break;
                case SetValueName.WC_NM: sWC_NM = pValue; break;
                case SetValueName.OP_CD: sOP_CD = pValue; break;
                case SetValueName.OP_NM: sOP_NM = pValue; break;
                case SetValueName.QUICK_SEND: sQUICK_SEND = pValue; break;
                case SetValueName.MSG_STATUS: sMSG_STATUS = pValue; break;
                case SetValueName.SMS_TYPE_CD: sSMS_TYPE_CD = pValue; break;
            }
        }

        //로컬 디폴트값을 셋팅
        protected void SetLocalDefaultValue()
        {
            // Fills MainForm only when the host did not set it; if the control is not yet on a
            // form, ParentForm is null and MainForm stays null.
            if (MainForm == null)
            {
                if (this.ParentForm != null)
                    MainForm = this.ParentForm;
            }
        }

        //수신자 콤보 셋팅
        protected void GatheringComboData()
        {
            cbo_RECV.Clear();

            // With no server address configured, the combo stays empty and no query runs.
            if (Global.workinfo.szServerIP == "") return;

            DataTable dt = DBQuery_Proc("수신자 조회", "XUSP_MES_Z1001M1_GET_RECEIVER", "Y",
                new string[] { "@PLANT_CD" }, new string[] { "V(10)" }, new string[] { sPLANT_CD });
            // On failure DBQuery_Proc has already shown the error, so the combo is left cleared.
            if (dt == null) return;

            cbo_RECV.DataSource = dt;
        }

        //그리드 셋팅
        private void InitSpreadSheet()
        {
            // Columns are rebuilt from scratch so a repeated call does not duplicate them; their
            // names come from grid1_COLUMN and index the columns below.
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;

            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.RECV_NM, "수신자", 150));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.MSG_TEXT, "메시지", 560));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.SEND_TM, "시간", 120));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.MSG_STATUS, "상태", 90));

            Grid1.Columns[grid1_COLUMN.SEND_TM].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.MSG_STATUS].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            TGSClass.Util.Grid_Resize(Grid1);
        }

        //보내는 사람 표시, 입력 초기화
        private void ClearControl()
        {
            lbl_PLANT.Value = sPLANT_NM;
            lbl_FACILITY.Value = sFACILITY_NM;
            lbl_WC_MGR.Value = sWC_MGR_NM;
            lbl_WC.Value = sWC_NM;
            lbl_OP.Value = sOP_NM;

            txt_MSG.Text = "";
        }

        private void InitData()
        {
            DBQuery();
        }

        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Width;
            column.CellTemplate = new DataGridViewTextBoxCell();
            // A width of 0 hides the column; every column added here has a positive width, so all
            // four are visible.
            column.Visible = column.Width != 0;
            return column;
        }

        //오늘의 메시지 조회
        private void DBQuery()
        {
            // Rows are cleared first, so a skipped or failed query leaves an empty grid rather
            // than stale rows.
            Grid1.Rows.Clear();

            if (Global.workinfo.szServerIP == "") return;

            DataTable dt = DBQuery_Proc("메시지 조회", "XUSP_MES_Z1001M1_GET_LIST", "Y",
                new string[] { "@PLANT_CD" }, new string[] { "V(10)" }, new string[] { sPLANT_CD });
            if (dt == null) return;

            foreach (DataRow dr in dt.Rows)
            {
                // Values go in the column order of InitSpreadSheet. Line breaks become spaces so
                // each message fits on one row; "\r\n" is replaced before "\n", so "A\r\nB" gives
                // "A B" with a single space.
                Grid1.Rows.Add(dr["RECV_NM"].ToString(),
                               dr["MSG_TEXT"].ToString().Replace("\r\n", " ").Replace("\n", " "),
                               dr["SEND_TM"].ToString(),
                               dr["MSG_STATUS"].ToString());
            }
        }

        //메시지 저장
        private bool DBSave()
        {
            // Names, types and values are parallel arrays and must keep the same length and order;
            // the receiver id is the combo's value and the message text is sent as typed. Returns
            // true only when the call succeeded.
            DataTable dt = DBQuery_Proc("메시지 전송", "XUSP_MES_Z1001M1_SAVE", "N",
                new string[] { "@PLANT_CD", "@FACILITY_CD", "@WC_MGR", "@WC_CD", "@OP_CD", "@RECV_ID", "@MSG_TEXT", "@QUICK_SEND", "@MSG_STATUS", "@SMS_TYPE_CD" },
                new string[] { "V(10)", "V(10)", "V(10)", "V(10)", "V(20)", "V(20)", "V(2000)", "V(1)", "V(2)", "V(10)" },
                new string[] { sPLANT_CD, sFACILITY_CD, sWC_MGR_CD, sWC_CD, sOP_CD, cbo_RECV.Value, txt_MSG.Text, sQUICK_SEND, sMSG_STATUS, sSMS_TYPE_CD });
            return dt != null;
        }

        /// <summary>
        /// 프로시저 호출 (GetDataSqlProcedur 형식: 이름/행반환여부(Y/N), 파라미터명, 형식, 값 을 char 4 로, 각 항목은 char 8 로 나눈다).
        /// 실패하면 메시지를 보이고 null.
        /// </summary>
        private DataTable DBQuery_Proc(string sTitle, string sProc, string sFlag, string[] sNames, string[] sTypes, string[] sValues)
        {
            try
            {
                LoadingForm(true);

                // Example: sProc "P", flag "N", names {"@A","@B"}, types {"V(10)","V(20)"}, values
                // {"1","2"} give "dbo.P", char 8, "N", char 4, "@A", char 8, "@B", char 4,
                // "V(10)", char 8, "V(20)", char 4, "1", char 8, "2", followed by three char 4
                // characters.
                string sep = ((char)8).ToString();
                string sSql = "dbo." + sProc + (char)8 + sFlag + (char)4
                            + string.Join(sep, sNames) + (char)4
                            + string.Join(sep, sTypes) + (char)4
                            + string.Join(sep, sValues) + (char)4
                            + (char)4
                            + (char)4;

                DataTable dt = new DataTable();
                int outCount = 0;
                string rtMSG = TGSClass.DataBase.GetDataSqlProcedur(MainForm, sSql, ref dt, ref outCount);
                // Any reply other than exactly "OK" is a failure; its first two characters are
                // dropped and the rest is shown as the error text.
                if (!rtMSG.Equals("OK"))
                {
                    // The cursor is reset before the message box appears; the finally block resets
                    // it once more.
                    LoadingForm(false);
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), sTitle);
                    return null;
                }
                return dt;
            }
            catch (Exception ex)
            {
                LoadingForm(false);
                UsrFunction.MessageBoxErr(ex.Message, sTitle);
                return null;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        private void LoadingForm(bool bVisible)
        {
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            // DoEvents lets the cursor change show before the blocking database call starts.
            Application.DoEvents();
        }

        //전송
        private void btn_Send_ButtonClick(object sender, EventArgs e)
        {
            // A SelectedIndex below 0 means no receiver is chosen.
            if (cbo_RECV.SelectedIndex < 0)
            {
                UsrFunction.MessageBoxErr("수신자를 선택하세요.", "메시지 전송");
                return;
            }
            // Whitespace-only text is rejected, but accepted text is saved untrimmed.
            if (txt_MSG.Text.Trim() == "")
            {
                UsrFunction.MessageBoxErr("메시지를 입력하세요.", "메시지 전송");
                txt_MSG.Focus();
                return;
            }

            // On failure the text stays in the box so the user can send again; on success it is
            // cleared and the list is reloaded to show the new row.
            if (!DBSave()) return;

            txt_MSG.Text = "";
            DBQuery();
        }

        //종료
        private void btn_Exit_ButtonClick(object sender, EventArgs e)
        {
            // The host receives a DataSet whose single table and single column are both named
            // COMMAND, holding one row "EXIT"; nothing happens if no handler is attached.
            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND");
            ds.Tables["COMMAND"].Rows.Add(new object[] { "EXIT" });
            CommandRun_Event(ds);
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // Keeps the grid's column sizing in step with the control's size.
            TGSClass.Util.Grid_Resize(Grid1);
        }

        /// <summary>
        /// Key strings that SetValue accepts; the host must pass these exact values.
        /// </summary>
        private struct SetValueName
        {
            public const string PLANT_CD = "sPLANT_CD";
            public const string PLANT_NM = "sPLANT_NM";
            public const string FACILITY_CD = "sFacilty_CD";
            public const string FACILITY_NM = "sFacilty_NM";
            public const string WC_MGR_CD = "sWC_MGR_CD";
            public const string WC_MGR_NM = "sWC_MGR_NM";
            public const string WC_CD = "sWC_CD";
            public const string WC_NM = "sWC_NM";
            public const string OP_CD = "sOP_CD";
            public const string OP_NM = "sOP_NM";
            public const string QUICK_SEND = "QUICK_SEND";
            public const string MSG_STATUS = "MSG_STATUS";
            public const string SMS_TYPE_CD = "SMS_TYPE_CD";
        }

        /// <summary>
        /// Column names shared by InitSpreadSheet and the column lookups that set alignment.
        /// </summary>
        private struct grid1_COLUMN
        {
            public const string RECV_NM = "RECV_NM";
            public const string MSG_TEXT = "MSG_TEXT";
            public const string SEND_TM = "SEND_TM";
            public const string MSG_STATUS = "MSG_STATUS";
        }
    }
}
