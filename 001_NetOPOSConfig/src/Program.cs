/*
 * Runs FrmNetOPOSConfig as the application's main window, with visual styles on.
 */
using System;
using System.Windows.Forms;

namespace NetOPOSConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmNetOPOSConfig());
        }
    }
}
