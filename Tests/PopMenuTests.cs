/*
 * Drives the POP_MENU work-information dialog as a user would, then checks what it leaves in
 * Global.workinfo and in Config.ini. Each test points Global.szHomeDir at a fresh temp folder
 * holding Config.ini and reads it into the static work information. Afterwards it restores the old
 * home folder and deletes the temp folder. The dialog is modal, so the Show helpers start a
 * Windows Forms timer before opening it. The timer's tick runs inside the dialog's message loop,
 * waits until a POP_MENU is visible, lets the test set combos and name a button, then clicks that
 * button. The first test opens the dialog directly; the second reaches it through a private menu
 * handler of the MIDENIA main form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MES_APP_P24;
using MES_SYS_B00;
using TGSClass.nsGlobal;
using TGSControl;
using Xunit;

namespace MES.Tests
{
    /// <summary>POP_MENU against the stand-in server (stubs/start_db.sh, stubs/start_server.sh; 127.0.0.1:7001).</summary>
    public class PopMenuTests
    {
        private const string Config = "[SERVER]\nServerIP=127.0.0.1\nPortNo=7001\n[WORK INFORMATION]\nFactoryCD=P100\nFactoryNM=제1공장\n"
            + "ProcessCD=20\nProcessNM=숙성\nWorkSpaceCD=W20\nWorkSpaceNM=숙성실\nFacilityCD=DY01\nFacilityNM=숙성실1호\nOperatorCD=W001\nOperatorNM=김숙성\n";

        [Fact]
        public void Confirmed_choice_is_kept_and_saved_cancel_changes_nothing()
        {
            // The trailing slash is needed because every path below is built as dir + file name.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "Config.ini", Config);
            // The previous home folder is kept so the finally block can put it back for other
            // tests sharing the static Global.
            string home = Global.szHomeDir;
            try
            {
                Global.szHomeDir = dir;
                // Loads the temp Config.ini into the static Global.workinfo; the first assertion
                // inside the dialog shows the dialog starts from these values.
                new Global().ConfigFileReadAll();
                // The snapshot is taken after the read, so the cancel check compares against the
                // file as it stood before the dialog opened.
                string saved = File.ReadAllText(dir + "Config.ini");

                using (Dialogs dialogs = new Dialogs())
                {
                    // 취소: 다른 설비를 골라도 아무것도 바뀌지 않는다
                    DialogResult result = Show(frm =>
                    {
                        Assert.Equal("숙성실", Combo(frm, "cbo_WorkSpace").ValueName);
                        // Another facility is picked before cancelling, so cancel must drop it:
                        // workinfo keeps DY01 and Config.ini stays equal to the snapshot.
                        Combo(frm, "cbo_Facility").Value = "DY02";
                        return "btn_Cancel";
                    });
                    Assert.Equal(DialogResult.Cancel, result);
                    Assert.Equal("DY01", Global.workinfo.szFacilityCD);
                    Assert.Equal(saved, File.ReadAllText(dir + "Config.ini"));

                    // 확인: 공정을 바꾸면 작업장/작업자 목록이, 작업장을 고르면 설비 목록이 다시 온다
                    result = Show(frm =>
                    {
                        // Order matters: the process is set first because changing it empties the
                        // facility, as the next line checks, and the workspace is set before the
                        // facility whose list depends on it.
                        Combo(frm, "cbo_Process").Value = "10";
                        Assert.Equal("", Combo(frm, "cbo_Facility").Value);
                        Combo(frm, "cbo_WorkSpace").Value = "W10";
                        Combo(frm, "cbo_Facility").Value = "MX01";
                        Combo(frm, "cbo_Operator").Value = "W101";
                        return "btn_OK";
                    });
                    Assert.Equal(DialogResult.OK, result);
                    // Neither dialog run may have raised any message.
                    Assert.Empty(dialogs.Messages);
                }

                // workinfo is replaced by an empty ConfigContent and reread from disk, so the
                // expected string only matches if OK wrote the new codes and their names into
                // Config.ini.
                Global.workinfo = new Global.ConfigContent();
                new Global().ConfigFileReadAll();
                // The names are not set by the test; they come from the lists the dialog fetched,
                // so this also checks that each name was saved along with its code.
                Assert.Equal("10/혼합 W10/혼합실 MX01/혼합기1호 W101/최혼합",
                    Global.workinfo.szProcessCD + "/" + Global.workinfo.szProcessNM + " " + Global.workinfo.szWorkSpaceCD + "/" + Global.workinfo.szWorkSpaceNM + " "
                    + Global.workinfo.szFacilityCD + "/" + Global.workinfo.szFacilityNM + " " + Global.workinfo.szOperatorCD + "/" + Global.workinfo.szOperatorNM);
                // The factory code, which the test never touches, must survive the save.
                Assert.Equal("P100", Global.workinfo.szFactoryCD);
            }
            finally
            {
                // Restored before the folder is deleted, even when an assertion fails.
                Global.szHomeDir = home;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Receiving_reloads_its_tab_when_the_facility_is_switched_away_and_back()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "Config.ini", Config);
            // The same text also goes to Config20.ini; 20 is the ProcessCD in Config, and
            // TGSClassTests shows ConfigFileReadAll("20") reads that per-process file.
            File.WriteAllText(dir + "Config20.ini", Config);
            string home = Global.szHomeDir;
            try
            {
                Global.szHomeDir = dir;
                using (Dialogs dialogs = new Dialogs())
                using (MES_JALTETOR.MES_JALTETOR_MIDENIA form = new MES_JALTETOR.MES_JALTETOR_MIDENIA())
                {
                    new Global().ConfigFileReadAll();
                    form.Start();
                    // The menu click handler is private, so it is fetched by reflection and called
                    // with a null sender; it is expected to open the POP_MENU that the timer in
                    // Show then finds.
                    MethodInfo menu = form.GetType().GetMethod("windowsFormMain1_MenuClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    // apP_P2401M11 is the designer field holding the receiving tab; its private
                    // sFACILITY_CD shows which facility it last loaded.
                    APP_P2401M1 tab = Ui.Field<APP_P2401M1>(form, "apP_P2401M11");
                    // DY02 first moves away from the configured DY01, then DY01 comes back; the
                    // second pass fails if the tab keeps the value from the first.
                    foreach (string facility in new[] { "DY02", "DY01" })
                    {
                        Show(() => menu.Invoke(form, new object[] { null, EventArgs.Empty }), frm =>
                        {
                            Combo(frm, "cbo_Facility").Value = facility;
                            return "btn_OK";
                        });
                        Assert.Equal(facility, Ui.Field<string>(tab, "sFACILITY_CD"));
                    }
                    Assert.Empty(dialogs.Messages);
                }
            }
            finally
            {
                Global.szHomeDir = home;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>Shows the dialog; once it is up, choose() sets its combos and names the button to press.</summary>
        private static DialogResult Show(Func<POP_MENU, string> choose)
        {
            // The using disposes the dialog after ShowDialog returns, because closing a modal form
            // only hides it.
            using (POP_MENU frm = new POP_MENU())
            {
                DialogResult result = DialogResult.None;
                // result is assigned inside the lambda, and it is read only after ShowDialog has
                // returned and open() is done.
                Show(() => result = frm.ShowDialog(), choose);
                return result;
            }
        }

        /// <summary>Runs open(), which shows a POP_MENU; once that is up, choose() sets its combos and names the button to press.</summary>
        private static void Show(Action open, Func<POP_MENU, string> choose)
        {
            // A Windows Forms timer raises Tick on this thread from the modal loop that ShowDialog
            // pumps, so the handler can reach the dialog while open() is still blocked; it polls
            // every 200 ms.
            using (Timer timer = new Timer { Interval = 200 })
            {
                Exception error = null;
                timer.Tick += delegate
                {
                    // Only a visible POP_MENU counts; when none is up yet, the tick does nothing
                    // and retries 200 ms later.
                    POP_MENU frm = Application.OpenForms.OfType<POP_MENU>().FirstOrDefault(f => f.Visible);
                    if (frm == null) return;
                    // Stopped before choose runs, so a later tick while the dialog is still up
                    // cannot act a second time.
                    timer.Stop();
                    try
                    {
                        // Find searches nested containers, and [0] throws when the named button is
                        // missing, which lands in the catch like a failed assertion. The pressed
                        // button must close the dialog, because nothing else ends ShowDialog on
                        // success.
                        Ui.Click(frm.Controls.Find(choose(frm), true)[0]);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        // Closing lets ShowDialog return; without it the modal loop would keep
                        // running and the test would hang instead of failing.
                        frm.Close();
                    }
                };
                timer.Start();
                open();
                // The failure caught inside the tick is rethrown on the test thread once the
                // dialog is gone, so xUnit reports it.
                if (error != null) throw error;
            }
        }

        /// <summary>
        /// Throws if no control in the tree has that name, or if that control is not a TCombo.
        /// </summary>
        private static TCombo Combo(Form frm, string name)
        {
            return (TCombo)frm.Controls.Find(name, true)[0];
        }
    }
}
