/*
 * Starts the application with visual styles and runs FormToolPanel as the main form.
 */
using System;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormToolPanel());
        }
    }
}
