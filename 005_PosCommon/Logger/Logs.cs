/*
 * Static settings choose the file, and WriteLog formats each entry and appends it, creating the
 * file on first use and opening and closing it on every call.
 */
using System;
using System.IO;

namespace Logger
{
    /// <summary>Appends a line per call to fPath\ProjectNm_Log.txt.</summary>
    public static class Logs
    {
        public static bool EncryLog { get; set; }
        public static string fPath { get; set; } = System.Windows.Forms.Application.StartupPath;
        public static string ProjectNm { get; set; } = "Pos";

        public static void WriteLog(string msg, string method, int n)
        {
            // Fields are joined by " : ", e.g. time : Save : 3 : message.
            string text = DateTime.Now + " : " + method + " : " + n + " : " + msg;
            File.AppendAllText(Path.Combine(fPath, ProjectNm + "_Log.txt"), text + Environment.NewLine);
        }
    }
}
