/*
 * Shows the current aging-room stock of one plant, with the row count and the total quantity.
 * Start fills an empty plant and process code from the global work info, builds the grid columns,
 * then loads the stock through a single stored procedure call. OnFncQuery repeats that load. Each
 * load clears the grid, copies each result column whose name matches a grid column, reformats the
 * quantity by unit, adds a day suffix to the aging days, and sums the quantities into the total.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using TGSClass.nsGlobal;
using nsUsrFunction;

namespace MES_APP_P24
{
    /// <summary>
    /// 숙성실 재고조회: 지금 숙성실에 있는 공장의 롯트와 건수, 총 수량을 보여준다.
    /// </summary>
    public partial class APP_P2402M1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owner form passed to the database call; SetLocalDefaultValue takes it from ParentForm
        /// when the host has not set it.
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
        /// An empty string means unset. SetLocalDefaultValue fills only empty plant and process
        /// codes, so values given earlier through SetValue take priority.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sUNIT_CD = "";

        public APP_P2402M1()
        {
            InitializeComponent();
        }

        #region 초기화

        public void Start()
        {
            // Defaults must be set before the query, which sends the plant code.
            SetLocalDefaultValue();

            InitSpreadSheet();

            DBQuery();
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

                case SetValueName.UNIT_CD:
                    sUNIT_CD = pValue;
                    break;
            }
        }

        //로컬 디폴트값을 셋팅 - 비어 있는 값만 환경설정 값으로 채움
        protected void SetLocalDefaultValue()
        {
            if (MainForm == null)
            {
                if (this.ParentForm != null)
                    MainForm = this.ParentForm;
            }

            if (sPLANT_CD == "") sPLANT_CD = Global.workinfo.szFactoryCD;                          //회사구분
            if (sWC_MGR == "") sWC_MGR = Global.workinfo.szProcessCD;                              //공정구분
        }

        //스프래드 초기화
        private void InitSpreadSheet()
        {
            // Clearing first keeps repeated Start calls from adding duplicate columns. The column
            // names are the grid1_COLUMN constants that DBQuery also uses to read the result.
            Grid1.Columns.Clear();

            GridColumn.SetHeader(Grid1);

            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.LOT_NO, "롯트번호", 150));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 110));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.ITEM_NM, "품명", 120));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.INV_QTY, "재고량", 95));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.UNIT, "단위", 55));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.IN_DT, "입고일", 115));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.LIMIT_DT, "유효일", 115));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.INV_DAY, "숙성기간", 90));
            Grid1.Columns.Add(GridColumn.SetColumnEdit(grid1_COLUMN.STATUS, "상태", 85));

            Grid1.Columns[grid1_COLUMN.UNIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.IN_DT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.LIMIT_DT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.INV_DAY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[grid1_COLUMN.INV_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            TGSClass.Util.Grid_Resize(Grid1);
        }

        #endregion

        #region 메인폼 공통함수

        //조회 - 탭을 고를 때마다 메인폼이 부름
        public bool OnFncQuery()
        {
            return DBQuery();
        }

        #endregion

        #region 조회

        //숙성실 현재고 조회
        private bool DBQuery()
        {
            try
            {
                LoadingForm(true);

                // Cleared before querying, so after a failure the grid is empty while the count
                // and total labels keep their old values.
                Grid1.Rows.Clear();

                DataTable p_dt = new DataTable();
                int outCount = 0;

                string sSql = ProcCall.Text("XUSP_MES_P2402M1_GET_STOCK", "Y"
                                          , new string[] { "@PLANT_CD" }
                                          , new string[] { "V(10)" }
                                          , new string[] { sPLANT_CD });

                string rtMSG = TGSClass.DataBase.GetDataSqlProcedur(sMainForm, sSql, ref p_dt, ref outCount);

                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), "재고조회");
                    return false;
                }

                decimal TotalQty = 0;
                for (int i = 0; i < p_dt.Rows.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // Every grid column is read by name from the result. The procedure must
                    // therefore return LOT_NO through STATUS; a missing column throws and is
                    // reported by the catch below.
                    foreach (DataGridViewColumn column in Grid1.Columns)
                    {
                        Grid1.Rows[j].Cells[column.Name].Value = p_dt.Rows[i][column.Name].ToString();
                    }

                    // KG, G 는 소수 두 자리, 그 밖의 단위는 정수로 표시
                    decimal qty = Convert.ToDecimal(p_dt.Rows[i]["INV_QTY"].ToString(), CultureInfo.InvariantCulture);
                    string unit = p_dt.Rows[i]["UNIT"].ToString().ToUpper();
                    // For example, 250.5 in G shows 250.50 and 30 in EA shows 30. The quantity was
                    // parsed with the invariant culture, so a dot decimal mark is expected.
                    Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = qty.ToString(unit == "KG" || unit == "G" ? "N2" : "N0");
                    // Overwrites the copied value with a day suffix, so 7 becomes "7 일".
                    Grid1.Rows[j].Cells[grid1_COLUMN.INV_DAY].Value = p_dt.Rows[i]["INV_DAY"].ToString() + " 일";
                    // The total adds the raw quantity of every row regardless of unit, and is
                    // shown with two decimals.
                    TotalQty = TotalQty + qty;
                }

                lbl_TotalCnt.Value = p_dt.Rows.Count.ToString("N0") + " 건";
                lbl_TotalQty.Value = TotalQty.ToString("N2");
            }
            catch (Exception MSG)
            {
                UsrFunction.MessageBoxErr(MSG.Message, "재고조회");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
            return true;
        }

        #endregion

        #region 이벤트

        private void LoadingForm(bool bVisible)
        {
            if (bVisible == true)
            {
                // DoEvents lets the cursor change appear before the query runs on the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                Application.DoEvents();
            }
        }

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
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
        }

        /// <summary>
        /// Names shared by the grid columns and the columns of the stock query result.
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
            public const string INV_DAY = "INV_DAY";
            public const string STATUS = "STATUS";
        }
    }
}
