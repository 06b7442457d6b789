using System;
using System.Windows.Forms;

namespace SearchTool
{
    static class Program
    {
        /// <summary>
        /// MainFrame reads Version.xml, loads the language and starts the device library.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrame.frm1 = new MainFrame();
            Application.Run(MainFrame.frm1);
        }
    }
}
