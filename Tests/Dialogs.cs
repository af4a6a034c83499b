using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

// The programs keep their settings in statics (Global.workinfo), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MES.Tests
{
    /// <summary>
    /// Answers the programs' message boxes (UsrFunction's "UsrMessageBox" forms) while a test runs on
    /// this thread, and keeps their texts. Yes/No boxes get <see cref="YesNo"/>, the others OK.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult YesNo = DialogResult.Yes;
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (frm.Name != "UsrMessageBox" || !frm.Visible || frm.DialogResult != DialogResult.None) continue;
                    Messages.Add(frm.Controls["lblMessage"].Text);
                    bool yesNo = ((Button)frm.AcceptButton).DialogResult == DialogResult.Yes;
                    frm.DialogResult = yesNo ? YesNo : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public string Last => Messages.Count == 0 ? "" : Messages[Messages.Count - 1];

        public void Dispose() => timer.Dispose();
    }
}
