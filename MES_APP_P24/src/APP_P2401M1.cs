/*
 * Registers scanned lot barcodes into the aging-room stock of one facility and lists the lots
 * entered there. Start fills any empty plant, process, worker and facility codes from the global
 * work info, builds the grid columns, then calls InitData. InitData loads the worker combo for the
 * plant and process, reselects the remembered worker and queries the list. A scan goes through
 * opn_ScanLot_EnterKeyDown, which checks the worker and the input, maps Korean keyboard
 * characters, saves the lot with DBSave_LotIn and reloads the list. Each stored procedure call
 * reads the codes held in the private fields, so SetValue has to come before Start or InitData to
 * take effect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TGSClass.nsGlobal;
using nsUsrFunction;

namespace MES_APP_P24
{
    /// <summary>
    /// 숙성실 입고등록: 작업자를 고르고 롯트 바코드를 스캔하면 그 롯트를 이 설비(FACILITY_CD)의
    /// 숙성실 재고로 입고하고, 오늘 이 설비에 입고한 롯트를 보여준다.
    /// </summary>
    public partial class APP_P2401M1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owner form handed to each database call; if the host never sets it, SetLocalDefaultValue
        /// takes it from ParentForm.
        /// </summary>
        private System.Windows.Forms.Form sMainForm;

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

        /// <summary>
        /// An empty string means not yet set. SetLocalDefaultValue fills only empty codes, so
        /// values passed through SetValue beforehand win over the global defaults.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        /// <summary>
        /// Also updated whenever the user picks a worker, so InitData can select the same worker
        /// again after the combo is reloaded.
        /// </summary>
        private string sWORKER_CD = "";
        private string sFACILITY_CD = "";

        public APP_P2401M1()
        {
            InitializeComponent();
        }

        #region 초기화

        /// <summary>
        /// Order matters: the codes must be filled before InitData, whose queries read the plant,
        /// process and facility fields.
        /// </summary>
        public void Start()
        {
            SetLocalDefaultValue();

            InitSpreadSheet();

            InitData();
        }

        //공장/공정/설비가 바뀌면 메인폼이 다시 부른다: 작업자 목록과 입고현황을 새로 읽음
        public void InitData()
        {
            GatheringComboData();

            // GatheringComboData clears and rebinds the combo, which drops the selection; this
            // puts the remembered worker back.
            if (cboWorker.Value != sWORKER_CD)
            {
                cboWorker.Value = sWORKER_CD;
            }
            opn_ScanLot.Value = "";

            DBQuery();

            // Runs last because it reads the worker selection and the grid row count produced by
            // the steps above.
            showCommentString();
        }

        /// <summary>
        /// Stores one code under a SetValueName key; any other key is ignored.
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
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

                case SetValueName.FACILITY_CD:
                    sFACILITY_CD = pValue;
                    break;
            }
        }

        //로컬 디폴트값을 셋팅 - 비어 있는 값만 환경설정 값으로 채움
        protected void SetLocalDefaultValue()
        {
            // If the control is not yet placed on a form, MainForm stays null.
            if (MainForm == null)
            {
                if (this.ParentForm != null)
                    MainForm = this.ParentForm;
            }

            if (sPLANT_CD == "") sPLANT_CD = Global.workinfo.szFactoryCD;                          //회사구분
            if (sWC_MGR == "") sWC_MGR = Global.workinfo.szProcessCD;                              //공정구분
            if (sWORKER_CD == "") sWORKER_CD = Global.workinfo.szOperatorCD;                       //작업자
            if (sFACILITY_CD == "") sFACILITY_CD = Global.workinfo.szFacilityCD;                   //설비(숙성실)
        }

        //작업자 콤보 셋팅 (공장, 공정의 작업자)
        protected void GatheringComboData()
        {
            // Cleared first, so a failed query leaves an empty combo instead of the workers of the
            // previous plant or process.
            cboWorker.Clear();

            DataTable dt = new DataTable();
            int outCount = 0;

            string sSql = ProcCall.Text("XUSP_MES_P2503M1_GET_WORKER", "Y"
                                      , new string[] { "@PLANT_CD", "@WC_MGR" }
                                      , new string[] { "V(10)", "V(10)" }
                                      , new string[] { sPLANT_CD, sWC_MGR });
            try
            {
                string rtMSG = TGSClass.DataBase.GetDataSqlProcedur(sMainForm, sSql, ref dt, ref outCount);
                // Any reply other than OK is an error, and its first two characters are dropped
                // before the message is shown.
                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), "작업자조회");
                    return;
                }
            }
            catch (Exception MSG)
            {
                UsrFunction.MessageBoxErr(MSG.Message, "작업자조회");
                return;
            }

            // The result must have USER_ID and EMP_DESC columns. The value member is what
            // cboWorker.Value returns and what DBSave_LotIn sends as the worker code.
            cboWorker.DataSource = dt;
            cboWorker.ValueMember = "USER_ID";
            cboWorker.DisplayMember = "EMP_DESC";
            cboWorker.ValueCaption = "작업자";
            cboWorker.DisplayCaption = "작업자명";
            cboWorker.Caption = "작업자 선택";
        }

        //스프래드 초기화
        private void InitSpreadSheet()
        {
            // Columns are rebuilt from scratch, so a repeated Start does not duplicate them.
            Grid1.Columns.Clear();

            GridColumn.SetHeader(Grid1);

            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.LOT_NO, "롯트번호", 150));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 110));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.ITEM_NM, "품명", 130));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.INV_QTY, "수량", 95));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.UNIT, "단위", 55));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.IN_DT, "입고시간", 95));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.LIMIT_DT, "유효일", 120));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.WORKER_NM, "작업자", 95));

            Grid1.Columns[grid1_COLUMN.UNIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.IN_DT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.LIMIT_DT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.INV_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            TGSClass.Util.Grid_Resize(Grid1);
        }

        #endregion

        #region 메인폼 공통함수

        //조회
        public bool OnFncQuery()
        {
            return DBQuery();
        }

        //종료 - 열어둔 통신이 없으므로 할 일 없음
        public bool OnFncClose()
        {
            return true;
        }

        #endregion

        #region 조회/저장

        //오늘 이 설비에 입고한 롯트 조회
        private bool DBQuery()
        {
            try
            {
                LoadingForm(true);

                // Rows are cleared before the query, so after any error the grid stays empty while
                // the count and total labels keep their old values.
                Grid1.Rows.Clear();

                DataTable p_dt = new DataTable();
                int outCount = 0;

                string sSql = ProcCall.Text("XUSP_MES_P2401M1_GET_LIST", "Y"
                                          , new string[] { "@PLANT_CD", "@FACILITY_CD" }
                                          , new string[] { "V(10)", "V(10)" }
                                          , new string[] { sPLANT_CD, sFACILITY_CD });

                string rtMSG = TGSClass.DataBase.GetDataSqlProcedur(sMainForm, sSql, ref p_dt, ref outCount);

                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), "입고현황조회");
                    return false;
                }

                decimal TotalQty = 0;
                for (int i = 0; i < p_dt.Rows.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // Every grid column is copied by name from the result row. The procedure must
                    // therefore return a column for each grid1_COLUMN name; a missing one throws
                    // and lands in the catch below.
                    foreach (DataGridViewColumn column in Grid1.Columns)
                    {
                        Grid1.Rows[j].Cells[column.Name].Value = p_dt.Rows[i][column.Name].ToString();
                    }

                    // KG, G 는 소수 두 자리, 그 밖의 단위는 정수로 표시
                    decimal qty = Convert.ToDecimal(p_dt.Rows[i]["INV_QTY"].ToString(), CultureInfo.InvariantCulture);
                    // The unit is compared in upper case, so kg and g also get two decimals. The
                    // quantity above is parsed with the invariant culture, so the server must send
                    // a dot as the decimal mark.
                    string unit = p_dt.Rows[i]["UNIT"].ToString().ToUpper();
                    // For example, 1234.5 in kg becomes KG, takes N2 and shows 1,234.50 in a
                    // culture that groups with commas, while 1234 in EA takes N0 and shows 1,234.
                    // This overwrites the raw text copied above.
                    Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = qty.ToString(unit == "KG" || unit == "G" ? "N2" : "N0");
                    // The total adds the raw quantity of every row whatever its unit.
                    TotalQty = TotalQty + qty;
                }

                lbl_TotalCnt.Value = p_dt.Rows.Count.ToString("N0") + " 건";
                lbl_TotalQty.Value = TotalQty.ToString("N2");
            }
            catch (Exception MSG)
            {
                UsrFunction.MessageBoxErr(MSG.Message, "입고현황조회");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
            return true;
        }

        //스캔한 롯트를 숙성실에 입고
        private bool DBSave_LotIn(string pScanLot)
        {
            DataTable p_dt = new DataTable();
            int outCount = 0;

            // The worker code comes straight from the combo; the scan handler has already checked
            // that it is not empty.
            string sSql = ProcCall.Text("XUSP_MES_P2401M1_LOT_IN", "N"
                                      , new string[] { "@PLANT_CD", "@LOT_NO", "@FACILITY_CD", "@WORKER_CD" }
                                      , new string[] { "V(10)", "V(30)", "V(10)", "V(20)" }
                                      , new string[] { sPLANT_CD, pScanLot, sFACILITY_CD, cboWorker.Value });

            string rtMSG = TGSClass.DataBase.GetDataSqlProcedur(sMainForm, sSql, ref p_dt, ref outCount);

            // 실패하면 "NG" 뒤의 서버 메시지를 보여줌
            if (!rtMSG.Equals("OK"))
            {
                // The message quotes the scanned lot, so the operator can see which barcode was
                // refused.
                UsrFunction.MessageBoxErr("스캔롯트 '" + pScanLot + "'\n" + rtMSG.Substring(2), "입고등록");
                return false;
            }
            return true;
        }

        #endregion

        #region 이벤트

        /// <summary>
        /// Runs on Enter in the scan box. Both early returns still reach finally, which empties the
        /// box and moves the focus.
        /// </summary>
        private void opn_ScanLot_EnterKeyDown(object sender, EventArgs e)
        {
            try
            {
                LoadingForm(true);

                // A worker is required because it is saved with the lot.
                if (cboWorker.Value == "")
                {
                    UsrFunction.MessageBoxErr("작업자를 먼저 선택하세요.", "입고롯트스캔");
                    return;
                }
                if (opn_ScanLot.Value.Trim().Length == 0)
                {
                    UsrFunction.MessageBoxErr("스캔한 데이타가 없습니다.", "입고롯트스캔");
                    return;
                }

                string rtMsg = opn_ScanLot.Value.Trim();
                //한글바꾸기 (한글 자판 상태에서 스캔된 경우)
                rtMsg = rtMsg.Replace("ㅔ", "P");
                // Each Replace maps a Korean letter to the Latin letter typed on the same key, so
                // "ㅔ0012" becomes "P0012" before the upper-casing below.
                rtMsg = rtMsg.Replace("ㅖ", "P");
                rtMsg = rtMsg.Replace("ㅁ", "A");
                rtMsg = rtMsg.Replace("ㅠ", "B");
                rtMsg = rtMsg.Replace("ㅡ", "M");

                // The save result is not checked. The list is reloaded either way, and a failed
                // save has already shown its own message.
                DBSave_LotIn(rtMsg.ToUpper());

                DBQuery();
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "입고롯트스캔");
            }
            finally
            {
                LoadingForm(false);
                // 다음 바코드가 앞의 값에 붙지 않도록 항상 비움
                opn_ScanLot.Value = "";
                // When a worker is set, this returns focus to the scan box, ready for the next
                // barcode.
                showCommentString();
            }
        }

        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
            // A negative index means the combo has no selection, as while it is cleared and
            // rebound. Skipping that case keeps the last chosen worker in sWORKER_CD for InitData
            // to restore.
            if (cboWorker.SelectedIndex < 0) return;
            sWORKER_CD = cboWorker.Value;

            showCommentString();
        }

        //다음 할 일 안내
        private void showCommentString()
        {
            // Tints and focuses the control that needs input next: the worker combo while no
            // worker is chosen, otherwise the scan box. The prompt changes only with whether the
            // grid already has rows.
            if (cboWorker.Value == "")
            {
                lbl_Comment.Value = "작업자를 선택 하세요";
                cboWorker.BackColor = Color.FromArgb(255, 255, 192);
                opn_ScanLot.BackColor = Color.White;
                cboWorker.Focus();
            }
            else
            {
                if (Grid1.Rows.Count == 0)
                {
                    lbl_Comment.Value = "입고할 롯트 바코드를 스캔 하세요";
                }
                else
                {
                    lbl_Comment.Value = "다음 롯트 바코드를 스캔 하세요";
                }
                cboWorker.BackColor = Color.White;
                opn_ScanLot.BackColor = Color.FromArgb(255, 255, 192);
                opn_ScanLot.Focus();
            }
        }

        private void LoadingForm(bool bVisible)
        {
            // DoEvents lets the cursor change show before the database call runs on the UI thread.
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

        /// <summary>
        /// Refits the grid columns whenever the control is resized.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            TGSClass.Util.Grid_Resize(Grid1);
        }

        #endregion

        /// <summary>
        /// Keys accepted by SetValue.
        /// </summary>
        public struct SetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string FACILITY_CD = "FACILITY_CD";
        }

        /// <summary>
        /// Names shared by the grid columns and the columns of the list query result; DBQuery reads
        /// the result by these names.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string INV_QTY = "INV_QTY";
            public const string UNIT = "UNIT";
            public const string IN_DT = "IN_DT";
            public const string LIMIT_DT = "LIMIT_DT";
            public const string WORKER_NM = "WORKER_NM";
        }
    }
}
