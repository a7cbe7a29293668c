/*
 * Appends timestamped entries to AutoupdaterLog.txt in the application's startup folder, creating
 * the file if needed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AutoUpdater
{
    public class WriteAutoUpdaterLog
    {
        public static void WriteLog(Exception ex)
        {
            StackTrace st = new StackTrace(ex);

            string FileName = Application.StartupPath + "\\AutoupdaterLog.txt";
            string Text = System.Environment.NewLine;
            Text += System.DateTime.Now.ToString() + " : ";
            // An exception that was never thrown has no frames, so the method name is skipped.
            if (st.FrameCount > 0) {
                Text += st.GetFrame(0).GetMethod().Name + " :: ";
            }
            Text += ex.Message + " ==> ";
            Text += ex.StackTrace.ToString() + System.Environment.NewLine;
            File.AppendAllText(FileName, Text);
        }

        /// <summary>
        /// Entries start with a newline but have no trailing one.
        /// </summary>
        public static void WriteLog(string message)
        {
            string FileName = Application.StartupPath + "\\AutoupdaterLog.txt";
            string Text = System.Environment.NewLine;
            Text += System.DateTime.Now.ToString() + " : " + message;
            File.AppendAllText(FileName, Text);
        }
    }
}
