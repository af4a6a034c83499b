/*
 * Lets the operator pick a process, work space, facility and operator from lists fetched from the
 * application server, each list keyed by the factory code plus the parent selection. Load centers
 * the window and fills the process list. A process change refills the work space and operator
 * lists, and a work space change refills the facility list, each preselecting the code saved in
 * Global.workinfo. OK requires all four choices, copies their codes and names into Global.workinfo
 * and saves the config; Cancel closes without touching it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TGSClass.nsGlobal;
using TGSControl;

namespace MES_SYS_B00
{
    /// <summary>
    /// 작업정보 설정 (세 프로그램 공통 메뉴).
    /// 공장의 공정/작업장/설비/작업자를 서버 목록에서 골라 확인하면 Global.workinfo 에 넣고 Config 파일에 저장한다.
    /// 취소하면 아무것도 바꾸지 않는다.
    /// </summary>
    public partial class POP_MENU : Form
    {
        /// <summary>이 창을 띄운 화면 (그 위 가운데에 보인다)</summary>
        public Form MainForm;

        public POP_MENU()
        {
            InitializeComponent();
        }

        private void POP_MENU_Load(object sender, EventArgs e)
        {
            // Falls back to the primary screen's working area when no owner form was set; e.g. a
            // 1024x768 area at the origin and a 400x300 window give a location of (312, 234).
            Rectangle rc = MainForm != null ? MainForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(rc.Left + (rc.Width - this.Width) / 2, rc.Top + (rc.Height - this.Height) / 2);

            lbl_Factory.Value = Global.workinfo.szFactoryNM;

            // 공정을 고르면 작업장/작업자가, 작업장을 고르면 설비가 따라서 읽힌다.
            SetCombo(cbo_Process, "CM01" + Global.workinfo.szFactoryCD, Global.workinfo.szProcessCD);
        }

        private void cbo_Process_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the process empties both dependent lists, since their request keys need a
            // process code.
            if (cbo_Process.Value == "")
            {
                cbo_WorkSpace.Clear();
                cbo_Operator.Clear();
                return;
            }
            // Child requests join the factory and parent codes with the column separator, unlike
            // the process request, which appends only the factory code.
            string szKey = Global.workinfo.szFactoryCD + Global.szMessageSeperatorColumn + cbo_Process.Value;
            SetCombo(cbo_WorkSpace, "CM02" + szKey, Global.workinfo.szWorkSpaceCD);
            SetCombo(cbo_Operator, "CM04" + szKey, Global.workinfo.szOperatorCD);
        }

        private void cbo_WorkSpace_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbo_WorkSpace.Value == "")
            {
                cbo_Facility.Clear();
                return;
            }
            SetCombo(cbo_Facility, "CM03" + Global.workinfo.szFactoryCD + Global.szMessageSeperatorColumn + cbo_WorkSpace.Value, Global.workinfo.szFacilityCD);
        }

        /// <summary>서버 목록을 콤보에 넣고 지금 값을 고른다. 실패하면 메시지를 보이고 콤보를 비운다.</summary>
        private void SetCombo(TCombo cbo, string szSendData, string szCurrent)
        {
            DataTable dt = new DataTable();
            int iCount = 0;
            string szRtn = nsFuncUtil.FuncUtil.GetDataSql(this, szSendData, ref dt, ref iCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
            if (szRtn != "OK")
            {
                cbo.Clear();
                // Substring(2) drops the NG prefix so only the server's message is shown, and the
                // combo is emptied so no stale list from an earlier parent stays selectable.
                nsUsrFunction.UsrFunction.MessageBoxErr(szRtn.Substring(2), this.Text);
                return;
            }
            cbo.DataSource = dt;
            // Preselects the code from the saved settings so a reopened dialog shows the current
            // configuration.
            cbo.Value = szCurrent;
        }

        private void btn_OK_ButtonClick(object sender, EventArgs e)
        {
            TCombo[] cbos = { cbo_Process, cbo_WorkSpace, cbo_Facility, cbo_Operator };
            string[] names = { "공정", "작업장", "설비", "작업자" };
            for (int i = 0; i < cbos.Length; i++)
            {
                if (cbos[i].Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(names[i] + "을(를) 선택하십시오.", this.Text);
                    return;
                }
            }

            // Global.workinfo is written only after every combo passed the check above, so a
            // partial selection never reaches it.
            Global.workinfo.szProcessCD = cbo_Process.Value;
            Global.workinfo.szProcessNM = cbo_Process.ValueName;
            Global.workinfo.szWorkSpaceCD = cbo_WorkSpace.Value;
            Global.workinfo.szWorkSpaceNM = cbo_WorkSpace.ValueName;
            Global.workinfo.szFacilityCD = cbo_Facility.Value;
            Global.workinfo.szFacilityNM = cbo_Facility.ValueName;
            Global.workinfo.szOperatorCD = cbo_Operator.Value;
            Global.workinfo.szOperatorNM = cbo_Operator.ValueName;
            new Global().ConfigFileWriteAll();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
