using System;
using System.Windows.Forms;

namespace MES_JALTETOR
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string Path = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
            // The home directory keeps its trailing backslash, so names like "JaltetorFiles.ini"
            // are appended directly. It must be set before the form loads.
            TGSClass.nsGlobal.Global.szHomeDir = Path.Substring(0, Path.LastIndexOf("\\") + 1);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MES_JALTETOR_MIDENIA());
        }
    }
}
