/*
 * Starts the main window only when this process is the first to create the named mutex. A second
 * launch finds createdNew false and exits, and the using block holds the mutex until
 * Application.Run returns.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ElnoZo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew;

            // 二重起動防止
            using (Mutex mutex = new Mutex(true, TabCST.MUTEX_STR, out createdNew))
            {
                if (createdNew == false)
                {
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }
    }
}
