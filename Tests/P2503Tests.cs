/*
 * xUnit tests for the issue screen APP_P2503M1, run against the test server, the database and a
 * PLC on a serial line whose writes are logged to /tmp/mes_plc.log. Open hosts and starts the
 * screen the way its caller does. InStock puts lots into DY_INV from B_LOT and B_ITEM. Each test
 * then scans lots through opn_ScanLot and checks the grid, labels, dialog texts, database rows or
 * PLC traffic. The timer test also uses socat to build a pty pair, so the screen's serial line can
 * be given chosen replies.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MES_APP_P25;
using TGSClass.nsGlobal;
using TGSControl;
using Xunit;

namespace MES.Tests
{
    /// <summary>출고등록 (APP_P2503M1) against the stand-in server, MariaDB and the stand-in PLC at 30 ℃ / 65 %.</summary>
    public class P2503Tests
    {
        /// <summary>The screen as 숙성실 출고 joins it: hosted on its form, values set, started.</summary>
        private static APP_P2503M1 Open(Form host)
        {
            // The server settings are static and are set each time a screen is opened.
            Global.workinfo.szServerIP = "127.0.0.1";
            Global.workinfo.szPortNo = "7001";
            Global.workinfo.szFactoryCD = "P100";
            APP_P2503M1 app = new APP_P2503M1();
            host.Controls.Add(app);
            app.MainForm = host;
            app.SetValue("PLANT_CD", "P100");
            app.SetValue("WC_MGR", "20");
            app.SetValue("WORKER_CD", "W001");
            app.Start();
            return app;
        }

        /// <summary>Puts the lots (back) into the aging-room stock.</summary>
        private static void InStock(string lot1, string lot2)
        {
            // The stock quantity is the lot quantity and the unit is the item's. The lot was
            // received two days ago and expires in five days. INSERT IGNORE skips rows the table
            // rejects as duplicates instead of failing.
            Ui.Scalar("INSERT IGNORE INTO DY_INV (PLANT_CD, LOT_NO, ITEM_CD, INV_QTY, UNIT, FACILITY_CD, IN_DT, LIMIT_DT, IN_WORKER, STATUS) " +
                      "SELECT L.PLANT_CD, L.LOT_NO, L.ITEM_CD, L.LOT_QTY, I.UNIT, 'DY01', NOW() - INTERVAL 2 DAY, NOW() + INTERVAL 5 DAY, 'W001', '숙성중' " +
                      "FROM B_LOT L JOIN B_ITEM I ON I.ITEM_CD = L.ITEM_CD WHERE L.LOT_NO IN (@p0, @p1)", lot1, lot2);
        }

        [Fact]
        public void Scanned_lots_are_issued_together_and_the_door_pulses()
        {
            InStock("MX-0001", "MX-0003");
            // Counted before the save, so the later check can expect exactly two new issue rows.
            long issued = Convert.ToInt64(Ui.Scalar("SELECT COUNT(*) FROM DY_ISSUED"));
            using (Form host = new Form())
            using (Dialogs dialogs = new Dialogs())
            {
                APP_P2503M1 app = Open(host);
                // Setting Value goes through SetIndex and raises SelectedValueChanged; the next
                // line checks that the screen answered by choosing C001 in the second combo.
                Ui.Field<TCombo>(app, "cbo_ISSUED_TYPE").Value = "CUST";
                Assert.Equal("C001", Ui.Field<TCombo>(app, "cbo_ISSUED_CD").Value);
                Ui.Field<TCheckBox>(app, "tCheckBox1").Checked = true;

                Ui.Type(Ui.Field<TOpenPopup>(app, "opn_ScanLot"), "mx-0001");
                Ui.Type(Ui.Field<TOpenPopup>(app, "opn_ScanLot"), "MX-0003");
                DataGridView grid = Ui.Field<DataGridView>(app, "Grid1");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("250.00", grid.Rows[0].Cells["INV_QTY"].Value);
                Assert.Equal("1,450.00", Ui.Field<TLabel>(app, "lbl_TotalWgt").Value);
                Assert.Empty(dialogs.Messages);

                // Split returns one more part than there are matches. Three earlier writes give 4,
                // so the check after saving expects exactly one new write of that line.
                long pulses = File.ReadAllText("/tmp/mes_plc.log").Split(new[] { "WRITE M0001 = 01" }, StringSplitOptions.None).Length;
                Ui.Click(Ui.Field<TButton>(app, "btn_DBSave"));
                Assert.Equal("출고등록이 완료되었습니다.", dialogs.Last);
                // The grid is cleared once the save has finished.
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(pulses + 1, File.ReadAllText("/tmp/mes_plc.log").Split(new[] { "WRITE M0001 = 01" }, StringSplitOptions.None).Length);
            }
            // Both lots must be gone from stock after the save.
            Assert.Null(Ui.Scalar("SELECT LOT_NO FROM DY_INV WHERE LOT_NO IN ('MX-0001', 'MX-0003')"));
            Assert.Equal(issued + 2, Convert.ToInt64(Ui.Scalar("SELECT COUNT(*) FROM DY_ISSUED")));
            // Only the newest DY_ISSUED row for MX-0003 is checked, so rows from earlier runs do
            // not matter.
            Assert.Equal("CUST C001 W001", Ui.Scalar("SELECT CONCAT(ISSUED_TYPE, ' ', ISSUED_CD, ' ', WORKER_CD) FROM DY_ISSUED WHERE LOT_NO = 'MX-0003' ORDER BY ISSUED_ID DESC LIMIT 1"));
        }

        [Fact]
        public void Scan_errors_say_why_and_add_no_row()
        {
            InStock("MX-0002", "MX-0004");
            using (Form host = new Form())
            using (Dialogs dialogs = new Dialogs())
            {
                APP_P2503M1 app = Open(host);
                TOpenPopup scan = Ui.Field<TOpenPopup>(app, "opn_ScanLot");
                DataGridView grid = Ui.Field<DataGridView>(app, "Grid1");

                Ui.Type(scan, "MX-0002");
                // Scanning before an issue type is chosen is refused with a message.
                Assert.Equal("출고용도를 먼저 지정하세요.", dialogs.Last);

                Ui.Field<TCombo>(app, "cbo_ISSUED_TYPE").Value = "WORK";
                Ui.Field<TCheckBox>(app, "tCheckBox1").Checked = true;
                Ui.Type(scan, "");
                Assert.Equal("스캔한 데이타가 없습니다.", dialogs.Last);

                Ui.Type(scan, "MX-0002");
                Assert.Equal(1, grid.Rows.Count);
                // The duplicate check ignores case: the same lot in lower case is refused.
                Ui.Type(scan, "mx-0002");
                Assert.StartsWith("이미 스캔한 롯트입니다.", dialogs.Last);

                Ui.Type(scan, "MX-9999");
                Assert.Contains("정보가 존재하지 않습니다", dialogs.Last);

                // A lot with no limit date cannot fill its row: the scan fails and leaves no part of a row.
                Ui.Scalar("UPDATE DY_INV SET LIMIT_DT = NULL WHERE LOT_NO = 'MX-0004'");
                Ui.Type(scan, "MX-0004");
                // The limit date is restored straight after the scan so that a failing assertion
                // still leaves the lot usable later.
                Ui.Scalar("UPDATE DY_INV SET LIMIT_DT = NOW() + INTERVAL 5 DAY WHERE LOT_NO = 'MX-0004'");
                Assert.StartsWith("스캔롯트 'MX-0004", dialogs.Last);
                // The failed scan left the grid exactly as it was before.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("MX-0002", grid.Rows[0].Cells["LOT_NO"].Value);
            }
        }

        [Fact]
        public void Timer_tic_shows_the_plc_values_a_silent_line_reads_minus_one_and_a_bad_reply_is_skipped()
        {
            using (Form host = new Form())
            using (Dialogs dialogs = new Dialogs())
            {
                APP_P2503M1 app = Open(host);
                // Each TIMER_TIC SetValue runs one timer tick synchronously; the first readings
                // come from the PLC at 30 ℃ and 65 %.
                app.SetValue("TIMER_TIC", "");
                Assert.Equal("온도 : 30 ℃", Ui.Field<TLabel>(app, "lbl_Temp").Caption);
                Assert.Equal("습도 : 65 %", Ui.Field<TLabel>(app, "lbl_Humidity").Caption);

                // A pty pair with nothing on its other end.
                File.Delete("/tmp/mes_plc_silent");
                using (System.Diagnostics.Process socat = System.Diagnostics.Process.Start("socat", "pty,raw,echo=0,link=/tmp/mes_plc_silent pty,raw,echo=0,link=/tmp/mes_plc_silent_dev"))
                {
                    try
                    {
                        // Waits up to 50 × 100 ms, that is 5 s, for socat to create the link.
                        for (int i = 0; i < 50 && !File.Exists("/tmp/mes_plc_silent"); i++) System.Threading.Thread.Sleep(100);
                        nsWinSerial.WinSerial comm = new nsWinSerial.WinSerial();
                        comm.Port = "/tmp/mes_plc_silent";
                        Assert.NotEqual(-1, comm.Open());
                        string[] datas = new string[2];
                        // With nothing on the other end, the continuous word read returns -1.
                        Assert.Equal(-1, nsMaster_K_Cnet.Cnet_Frame.Read_Word_Data_Continue(comm, "D", "0000", 2, ref datas, "N"));
                        comm.Close();

                        // The screen's line on that pty, answered from its other end: a reply that is not hex
                        // is skipped like a failed read, and reading goes on after the skipped ticks.
                        nsWinSerial.WinSerial line = Ui.Field<nsWinSerial.WinSerial>(app, "plc_Cnet");
                        // The screen's own serial line is closed and reopened on the pty, so its
                        // timer ticks now talk to this test.
                        line.Close();
                        line.Port = "/tmp/mes_plc_silent";
                        line.Open();
                        nsWinSerial.WinSerial plc = new nsWinSerial.WinSerial();
                        plc.Port = "/tmp/mes_plc_silent_dev";
                        plc.Open();
                        plc.SetPurge();
                        foreach (string words in new[] { "001G0041", "001F0042" })
                        {
                            // The reply task reads the request byte by byte until byte 4 arrives
                            // or a read does not return one byte within 3000 ms, then writes the
                            // reply frame.
                            Task reply = Task.Run(() =>
                            {
                                byte[] b = new byte[1];
                                while (plc.Read(b, 0, 1, 3000) == 1 && b[0] != 4) { }
                                plc.Write(Encoding.ASCII.GetBytes("\u000600RSB0104" + words + "\u0003"));
                            });
                            // Runs up to 11 ticks, stopping as soon as the reply has been written,
                            // so the screen gets past the ticks it skips after a bad read.
                            for (int i = 0; i < 11 && !reply.IsCompleted; i++) app.SetValue("TIMER_TIC", "");
                            reply.Wait();
                        }
                        plc.Close();
                        // The first reply holds G, which is not a hex digit, so only the second
                        // reply can produce these 31 ℃ and 66 % readings.
                        Assert.Equal("온도 : 31 ℃", Ui.Field<TLabel>(app, "lbl_Temp").Caption);
                        Assert.Equal("습도 : 66 %", Ui.Field<TLabel>(app, "lbl_Humidity").Caption);
                    }
                    finally
                    {
                        // socat is killed in finally so it does not outlive a failing assertion.
                        socat.Kill();
                    }
                }
            }
        }
    }
}
