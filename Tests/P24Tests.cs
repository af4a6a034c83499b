/*
 * xUnit tests that drive the aging-room receiving screen APP_P2401M1 and the stock screen
 * APP_P2402M1 the way a host program does. Each screen is placed on a Form, given values through
 * SetValue and started, then fed scans and checked against the database through Ui.Scalar. The
 * constructor points Global.workinfo at the test server and port for plant P100, and Dispose
 * deletes the test lots from DY_INV and DY_ISSUED after each test. Dialogs answers and records
 * message boxes so the assertions can read their text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MES_APP_P24;
using TGSClass.nsGlobal;
using TGSControl;
using Xunit;

namespace MES.Tests
{
    /// <summary>
    /// 숙성실 입고등록(APP_P2401M1)과 재고조회(APP_P2402M1)를 stand-in 서버(127.0.0.1:7001)와 MariaDB 로 확인한다.
    /// 각 테스트는 자기 롯트(MX-0005 ~ MX-0007)를 SQL 로 먼저 정리한다.
    /// </summary>
    public class P24Tests : IDisposable
    {
        public P24Tests()
        {
            // Global.workinfo is static, so it is set again for every test instance.
            Global.workinfo.szServerIP = "127.0.0.1";
            Global.workinfo.szPortNo = "7001";
            Global.workinfo.szFactoryCD = "P100";
        }

        // 테스트 롯트는 입고 전 상태로 되돌림
        public void Dispose()
        {
            Ui.Scalar("DELETE FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO IN ('MX-0005', 'MX-0006', 'MX-0007')");
            Ui.Scalar("DELETE FROM DY_ISSUED WHERE PLANT_CD = 'P100' AND LOT_NO IN ('MX-0005', 'MX-0006', 'MX-0007')");
        }

        [Fact]
        public void Scan_receives_the_lot_into_stock_and_lists_it()
        {
            // Start state: the lot is not in stock, so the scan takes the receiving path.
            Ui.Scalar("DELETE FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO = @p0", "MX-0005");
            using (Form form = new Form())
            using (Dialogs d = new Dialogs())
            {
                APP_P2401M1 ctl = Receiving(form);

                // An empty scan only shows a message. The later Assert.Single proves the
                // successful scan added no second message.
                Scan(ctl, "");
                Assert.Contains("스캔한 데이타가 없습니다", d.Last);

                // The lot is scanned in lower case but looked up in upper case below, so the test
                // also checks that the stored lot number is upper case.
                Scan(ctl, "mx-0005");
                Assert.Single(d.Messages);
                // The facility DY01 and worker W001 on the new row come from the SetValue calls in
                // Receiving.
                Assert.Equal(1L, Ui.Scalar("SELECT COUNT(*) FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO = @p0 AND FACILITY_CD = 'DY01' AND IN_WORKER = 'W001'", "MX-0005"));
                Assert.Contains("MX-0005", GridLots(ctl));
            }
        }

        [Fact]
        public void Lot_already_in_stock_shows_the_server_message_and_adds_no_row()
        {
            Ui.Scalar("DELETE FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO = @p0", "MX-0006");
            // Receives the lot first, through the procedure, with worker W002, so the screen's
            // scan hits the already-in-stock case.
            Ui.Scalar("CALL XUSP_MES_P2401M1_LOT_IN('P100', @p0, 'DY01', 'W002')", "MX-0006");
            // The total row count is compared after the scan to show that nothing was inserted
            // anywhere in DY_INV.
            long before = (long)Ui.Scalar("SELECT COUNT(*) FROM DY_INV");
            using (Form form = new Form())
            using (Dialogs d = new Dialogs())
            {
                APP_P2401M1 ctl = Receiving(form);
                Scan(ctl, "MX-0006");

                Assert.Contains("이미 숙성실에 입고된 롯트입니다", d.Last);
                Assert.Equal(before, Ui.Scalar("SELECT COUNT(*) FROM DY_INV"));
                // Worker W002 still being there shows the existing row was not overwritten by the
                // screen's W001.
                Assert.Equal("W002", Ui.Scalar("SELECT IN_WORKER FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO = @p0", "MX-0006"));
            }
        }

        [Fact]
        public void Stock_lists_the_aging_room_and_follows_an_issue()
        {
            Ui.Scalar("DELETE FROM DY_INV WHERE PLANT_CD = 'P100' AND LOT_NO = @p0", "MX-0007");
            Ui.Scalar("CALL XUSP_MES_P2401M1_LOT_IN('P100', @p0, 'DY02', 'W001')", "MX-0007");
            using (Form form = new Form())
            using (Dialogs d = new Dialogs())
            {
                APP_P2402M1 ctl = new APP_P2402M1 { Dock = DockStyle.Fill };
                form.Controls.Add(ctl);
                ctl.MainForm = form;
                // The stock screen gets only UNIT_CD (empty), PLANT_CD and WC_MGR, with no worker
                // or facility.
                ctl.SetValue("UNIT_CD", "");
                ctl.SetValue("PLANT_CD", "P100");
                ctl.SetValue("WC_MGR", "20");
                ctl.Start();

                // Grid lots are sorted before comparing, because StockLots comes back ordered by
                // LOT_NO.
                Assert.Equal(StockLots(), GridLots(ctl).OrderBy(x => x));
                DataGridViewRow row = Grid(ctl).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["LOT_NO"].Value.ToString() == "MX-0007");
                Assert.Equal("800.00", row.Cells["INV_QTY"].Value);          // 단위 G
                // The total label is the row count followed by " 건".
                Assert.Equal(StockLots().Count + " 건", ((TLabel)ctl.Controls.Find("lbl_TotalCnt", true)[0]).Value);

                char c4 = (char)4;
                // Issues the lot through the server directly, with fields joined by character 4,
                // without using the screen; OnFncQuery then has to pick up the change.
                string reply = nsFuncUtil.FuncUtil.ExcuteSql(form, "DY08P100" + c4 + "MX-0007" + c4 + "WORK" + c4 + "W30" + c4 + "W001", "127.0.0.1", "7001");
                Assert.StartsWith("OK", reply);

                Assert.True(ctl.OnFncQuery());
                Assert.DoesNotContain("MX-0007", GridLots(ctl));
                Assert.Equal(StockLots(), GridLots(ctl).OrderBy(x => x));
                // Neither the start nor the query shows any message box.
                Assert.Empty(d.Messages);
            }
        }

        // 프로그램처럼: MainForm, SetValue, Start
        static APP_P2401M1 Receiving(Form form)
        {
            APP_P2401M1 ctl = new APP_P2401M1 { Dock = DockStyle.Fill };
            form.Controls.Add(ctl);
            ctl.MainForm = form;
            ctl.SetValue("PLANT_CD", "P100");
            ctl.SetValue("WC_MGR", "20");
            ctl.SetValue("WORKER_CD", "W001");
            ctl.SetValue("FACILITY_CD", "DY01");
            ctl.Start();
            return ctl;
        }

        // 스캐너처럼: 입력칸에 글자를 넣고 Enter 키
        static void Scan(APP_P2401M1 ctl, string lot)
        {
            Ui.Type(Ui.Field<TOpenPopup>(ctl, "opn_ScanLot"), lot);
        }

        static DataGridView Grid(Control ctl)
        {
            return (DataGridView)ctl.Controls.Find("Grid1", true)[0];
        }

        static List<string> GridLots(Control ctl)
        {
            return Grid(ctl).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LOT_NO"].Value.ToString()).ToList();
        }

        static List<string> StockLots()
        {
            // One ordered, comma-joined value is split back into a list, so lot numbers must not
            // contain commas.
            return Ui.Scalar("SELECT GROUP_CONCAT(LOT_NO ORDER BY LOT_NO) FROM DY_INV WHERE PLANT_CD = 'P100'").ToString().Split(',').ToList();
        }
    }
}
