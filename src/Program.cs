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
            // The workers' completion turns the cross-thread check on; Mono's finalizer thread then
            // disposes the menus' combo boxes after the window is gone, which that check would fail.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
    }
}
