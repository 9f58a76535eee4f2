/*
 * Entry point: enables visual styles, routes UI-thread exceptions to a generic message box,
 * refuses to start a second copy, then runs Main with the command-line arguments.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace UINHelper2
{
    static class Program
    {
        /// <summary>
        /// Main Form
        /// </summary>
        public static Main MainForm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(MainUI_ThreadException);
            string CurrentProcess = Process.GetCurrentProcess().ProcessName;
            // The count includes this process, so more than one means another process with the
            // same name is running.
            if (Process.GetProcessesByName(CurrentProcess).Length > 1)
            {
                MessageBox.Show("本程序已经在运行。");
                Application.Exit();
                return;
            }

            MainForm = new Main(args);
            Application.Run(MainForm);
        }


        /// <summary>
        /// Only shows a message, so the exception is swallowed and the app keeps running.
        /// </summary>
        public static void MainUI_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            System.Windows.Forms.MessageBox.Show("未知错误！");
        }

    }
}
