using System;
using System.Windows.Forms;

namespace tracknplan
{
    static class Program
    {
        /// <summary>
        /// The start of the program: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Tracknplan());
        }
    }
}
