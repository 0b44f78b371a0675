using System;
using System.Windows.Forms;

namespace BRITEZA.WinForm
{
    static class Program
    {
        /// <summary>
        /// The start: opens the database, shows the login and then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
