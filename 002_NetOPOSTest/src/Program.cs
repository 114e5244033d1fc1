/*
 * Runs the PosPrnTest form as the application's main window, with visual styles on.
 */
using System;
using System.Windows.Forms;

namespace NetOPOSTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PosPrnTest());
        }
    }
}
