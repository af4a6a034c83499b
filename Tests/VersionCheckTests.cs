using System;
using System.IO;
using System.Reflection;
using TGSClass.nsGlobal;
using Xunit;

namespace MES.Tests
{
    /// <summary>The three programs' version checks at start, on the paths that end in the window opening.</summary>
    public class VersionCheckTests
    {
        /// <summary>
        /// Runs a program's DownloadCheckStart. A005 and Z001 return whether the window opens, which must be
        /// true here; MIDENIA's returns nothing and, with nothing to fetch, only returns.
        /// </summary>
        private static void Check(string program)
        {
            // NonPublic only, so each DownloadCheckStart looked up with these flags must be
            // non-public; it may be static or instance.
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            if (program == "MIDENIA")
            {
                // MIDENIA's check is an instance method, so a form is built and disposed just to
                // call it.
                using (MES_JALTETOR.MES_JALTETOR_MIDENIA form = new MES_JALTETOR.MES_JALTETOR_MIDENIA())
                    typeof(MES_JALTETOR.MES_JALTETOR_MIDENIA).GetMethod("DownloadCheckStart", any).Invoke(form, null);
                return;
            }
            // A005 and Z001 keep the check on a static Program class in their own executables,
            // reached through a type each assembly contains.
            Assembly exe = program == "A005" ? typeof(MES_JALTETOR.MES_JALTETOR_A005).Assembly : typeof(MES_JALTETOR_Z001.MES_JALTETOR_Z001).Assembly;
            Type main = exe.GetType(program == "A005" ? "MES_JALTETOR.Program" : "MES_JALTETOR_Z001.Program");
            Assert.True((bool)main.GetMethod("DownloadCheckStart", any).Invoke(null, null));
        }

        [Fact]
        public void Each_program_opens_when_nothing_is_newer_or_the_server_is_down()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            string home = Global.szHomeDir;
            Global.szHomeDir = dir;
            Global.workinfo.szServerIP = "127.0.0.1";
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    foreach (string program in new[] { "MIDENIA", "A005", "Z001" })
                    {
                        // The port is reset on each pass because the previous pass ended on port
                        // 1.
                        Global.workinfo.szPortNo = "7001";
                        File.WriteAllText(dir + "JaltetorFiles.ini", "[Download]\nLast Version=1\n");
                        Check(program);
                        File.WriteAllText(dir + "JaltetorFiles.ini", "[Download]\nDownload Type=FileCheck\n[Common Files]\nFiles=JaltetorCommon.dat\nJaltetorCommon.dat=1\n");
                        Check(program);
                        File.WriteAllText(dir + "JaltetorFiles.ini", "[Download]\nDownload Type=FileVerCheck\n[Common Files]\nFiles=\n");
                        Check(program);
                        // A file-check reply with no file rows, or an NG reply, also opens the window.
                        File.WriteAllText(dir + "JaltetorFiles.ini", "[Download]\nDownload Type=FileCheck\n[Common Files]\nFiles=JaltetorCommon.dat\nJaltetorCommon.dat=1\n");
                        foreach (string reply in new[] { "OK", "NG파일 정보를 읽을 수 없습니다" })
                        {
                            int port;
                            // The returned task is not awaited; the check is expected to make the
                            // one request this listener accepts.
                            TGSClassTests.Answer(reply, out port);
                            Global.workinfo.szPortNo = port.ToString();
                            Check(program);
                        }
                        Assert.Empty(dialogs.Messages);

                        // Port 1 is used as a port where nothing listens; the window must still
                        // open, with the connection message shown.
                        Global.workinfo.szPortNo = "1";
                        File.WriteAllText(dir + "JaltetorFiles.ini", "[Download]\nLast Version=1\n");
                        Check(program);
                        Assert.StartsWith("서버에 연결할 수 없습니다", dialogs.Last);
                        // Cleared so that the next program's Assert.Empty sees only its own
                        // messages.
                        dialogs.Messages.Clear();
                    }
                }
            }
            finally
            {
                Global.szHomeDir = home;
                Directory.Delete(dir, true);
            }
        }
    }
}
