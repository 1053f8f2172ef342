/*
 * Starts the application: enables visual styles and runs the main form, passing it the
 * command-line arguments, until that form closes.
 */
using System;
using System.Windows.Forms;

namespace StatusChecker
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] argv)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(argv));
        }
    }
}
