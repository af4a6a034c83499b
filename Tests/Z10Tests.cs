/*
 * Tests the SMS screen APP_Z1001M1 hosted in a plain Form. Screen sets the screen's values the way
 * its program does and only then calls Start. The send test reads the stored row straight from
 * MariaDB through Ui.Scalar, and the exit test listens for the command the screen raises.
 */
using System;
using System.Windows.Forms;
using MES_APP_Z10;
using TGSClass.nsGlobal;
using Xunit;

namespace MES.Tests
{
    /// <summary>SMS 화면 APP_Z1001M1 (MariaDB 와 stubs 서버 127.0.0.1:7001 이 떠 있어야 한다)</summary>
    public class Z10Tests
    {
        // 프로그램(MES_JALTETOR_Z001)이 하는 그대로 화면을 띄운다
        static APP_Z1001M1 Screen(Form form)
        {
            Global.workinfo.szServerIP = "127.0.0.1";
            Global.workinfo.szPortNo = "7001";
            APP_Z1001M1 scr = new APP_Z1001M1();
            form.Controls.Add(scr);
            scr.MainForm = form;
            // Values are set by key before Start; the send test expects exactly these codes in the
            // stored row, in the order of its CONCAT_WS.
            scr.SetValue("sPLANT_CD", "P100"); scr.SetValue("sPLANT_NM", "본사공장");
            scr.SetValue("sFacilty_CD", "DY01"); scr.SetValue("sFacilty_NM", "숙성실1호");
            scr.SetValue("sWC_MGR_CD", "20"); scr.SetValue("sWC_MGR_NM", "숙성");
            scr.SetValue("sWC_CD", "W20"); scr.SetValue("sWC_NM", "숙성실");
            scr.SetValue("sOP_CD", "W001"); scr.SetValue("sOP_NM", "김숙성");
            scr.SetValue("QUICK_SEND", "Y");
            scr.SetValue("MSG_STATUS", "NT");
            scr.SetValue("SMS_TYPE_CD", "ETC");
            scr.Start();
            return scr;
        }

        [Fact]
        public void Send_stores_the_message_with_the_given_values()
        {
            using (Form form = new Form())
            using (var d = new Dialogs())
            {
                APP_Z1001M1 scr = Screen(form);
                TGSControl.TCombo cbo = Ui.Field<TGSControl.TCombo>(scr, "cbo_RECV");
                TextBox txt = Ui.Field<TextBox>(scr, "txt_MSG");
                Control send = Ui.Field<Control>(scr, "btn_Send");

                // With a receiver chosen but no text, Send must refuse and show a message asking
                // for one.
                cbo.Value = "R002";
                Ui.Click(send);
                Assert.Contains("메시지를 입력", d.Last);

                // A new GUID makes the text unique, so the query below finds this run's row and
                // not one from an earlier run.
                string text = "숙성실1호 온도 점검 바랍니다.\r\n" + Guid.NewGuid().ToString("N");
                txt.Text = text;
                Ui.Click(send);
                Assert.Equal("", txt.Text);
                // Still only the earlier message: a successful send shows none and clears the text
                // box.
                Assert.Single(d.Messages);

                Assert.Equal("P100 DY01 20 W20 W001 R002 Y NT ETC", Ui.Scalar(
                    "SELECT CONCAT_WS(' ', PLANT_CD, FACILITY_CD, WC_MGR, WC_CD, OP_CD, RECV_ID, QUICK_SEND, MSG_STATUS, SMS_TYPE_CD) FROM SMS_MSG WHERE MSG_TEXT = @p0", text));

                DataGridView grid = Ui.Field<DataGridView>(scr, "Grid1");
                Assert.Equal("품질팀장", grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void Exit_raises_the_EXIT_command()
        {
            using (Form form = new Form())
            {
                APP_Z1001M1 scr = Screen(form);
                string command = null;
                // The screen reports commands through CommandRuned, passing a DataSet whose
                // COMMAND table holds the command in its first cell.
                scr.CommandRuned += (s, e) => command = e.SendData.Tables["COMMAND"].Rows[0][0].ToString();
                Ui.Click(Ui.Field<Control>(scr, "btn_Exit"));
                Assert.Equal("EXIT", command);
            }
        }
    }
}
