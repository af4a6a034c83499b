/*
 * Shows large-font message dialogs built in code. Each public method fixes a text color and a
 * button set and delegates to ShowMessage, which returns the dialog result and can close itself
 * after a delay.
 */
using System.Drawing;
using System.Windows.Forms;

namespace nsUsrFunction
{
    /// <summary>
    /// 터치 화면용 메시지 창 (큰 글씨). 폼 이름은 UsrMessageBox, 메시지 라벨 이름은 lblMessage.
    /// </summary>
    public class UsrFunction
    {
        public static void MessageBoxErr(string szMessage, string szTitle)
        {
            ShowMessage(szMessage, szTitle, Color.Red, MessageBoxButtons.OK, 0);
        }

        /// <summary>
        /// iMilliSecond 가 지나면 스스로 닫힌다.
        /// </summary>
        public static void MessageBoxErr(string szMessage, string szTitle, int iMilliSecond)
        {
            ShowMessage(szMessage, szTitle, Color.Red, MessageBoxButtons.OK, iMilliSecond);
        }

        public static void MessageBoxInfo(string szMessage, string szTitle)
        {
            ShowMessage(szMessage, szTitle, Color.Blue, MessageBoxButtons.OK, 0);
        }

        public static DialogResult MessageBoxYesNo(string szMessage, string szTitle)
        {
            // Returns Yes or No, and Esc maps to No through the form's CancelButton.
            return ShowMessage(szMessage, szTitle, Color.Black, MessageBoxButtons.YesNo, 0);
        }

        private static DialogResult ShowMessage(string szMessage, string szTitle, Color color, MessageBoxButtons buttons, int iMilliSecond)
        {
            using (Form frm = new Form())
            {
                frm.Name = "UsrMessageBox";
                frm.Text = szTitle;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.TopMost = true;
                frm.ClientSize = new Size(560, 260);

                Label lbl = new Label();
                lbl.Name = "lblMessage";
                lbl.Text = szMessage;
                lbl.ForeColor = color;
                lbl.Font = new Font(frm.Font.FontFamily, 16F, FontStyle.Bold);
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Dock = DockStyle.Fill;

                FlowLayoutPanel pnl = new FlowLayoutPanel();
                pnl.Dock = DockStyle.Bottom;
                pnl.Height = 70;
                pnl.FlowDirection = FlowDirection.RightToLeft;
                // The panel flows right to left, so the first button added sits rightmost; in the
                // Yes/No case 예 appears to the left of 아니오.
                if (buttons == MessageBoxButtons.YesNo)
                {
                    frm.CancelButton = AddButton(pnl, "아니오", DialogResult.No);
                    frm.AcceptButton = AddButton(pnl, "예", DialogResult.Yes);
                }
                else
                {
                    frm.AcceptButton = AddButton(pnl, "확인", DialogResult.OK);
                }
                // The fill label is added before the bottom-docked panel because WinForms docks in
                // reverse z-order: the panel claims the bottom strip first and the label fills
                // what remains.
                frm.Controls.Add(lbl);
                frm.Controls.Add(pnl);

                if (iMilliSecond > 0)
                {
                    Timer timer = new Timer();
                    timer.Interval = iMilliSecond;
                    // Setting DialogResult on a modal form closes it, so an expired timer acts
                    // like pressing the OK button, and Stop prevents a second tick.
                    timer.Tick += delegate { timer.Stop(); frm.DialogResult = DialogResult.OK; };
                    // Starting on Shown counts the delay from when the dialog is visible rather
                    // than from when it is built; e.g. 3000 gives three seconds on screen.
                    frm.Shown += delegate { timer.Start(); };
                    // The timer is not a form component, so it is disposed explicitly when the
                    // form closes.
                    frm.FormClosed += delegate { timer.Dispose(); };
                }
                // An OK-only dialog closed with the title bar button returns Cancel rather than
                // OK.
                return frm.ShowDialog();
            }
        }

        private static Button AddButton(FlowLayoutPanel pnl, string szText, DialogResult result)
        {
            Button btn = new Button();
            btn.Text = szText;
            btn.DialogResult = result;
            btn.Size = new Size(150, 56);
            btn.Font = new Font(btn.Font.FontFamily, 16F, FontStyle.Bold);
            pnl.Controls.Add(btn);
            return btn;
        }
    }
}
