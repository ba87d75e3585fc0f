/*
 * Starts the Windows Forms app on an STA thread with Form1 as the main window, and appends error
 * lines to a log file next to the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace dorrevan
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// 写错误日志，程序目录下的 error.log
        /// </summary>
        public static void writeErrorLog(string title, string message)
        {
            // Each entry is "time title: message" on one line, using a 24-hour clock.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + ": " + message + Environment.NewLine;
            File.AppendAllText(Path.Combine(Application.StartupPath, "error.log"), line);
        }
    }
}
