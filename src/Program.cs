/*
 * Entry point: enables visual styles, then runs MainFrm as the application's main form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Simple_EMR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrm());
        }
    }
}
