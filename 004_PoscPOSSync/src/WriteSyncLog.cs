/*
 * Appends timestamped entries to SyncLog.txt in the application's startup folder. The exception
 * overload records the name of the top stack frame's method, the message and the stack trace; the
 * string overload records the message alone.
 */
using System;

namespace Pos.cPOSSync
{
    public class WriteSyncLog
    {
        public static void WriteLog(Exception ex)
        {
            var st = new System.Diagnostics.StackTrace(ex);
            string path = System.Windows.Forms.Application.StartupPath + @"\SyncLog.txt";
            string text = System.Environment.NewLine;
            text = text + (DateTime.Now).ToString() + " : ";
            // Frame 0 is the method where the exception was thrown; the count is checked because a
            // trace can have no frames.
            if (st.FrameCount > 0)
            {
                text = text + st.GetFrame(0).GetMethod().Name + " :: ";
            }
            text = text + ex.Message + " ==> ";
            text = text + ex.StackTrace.ToString() + System.Environment.NewLine;
            System.IO.File.AppendAllText(path, text);
        }

        public static void WriteLog(string message)
        {
            string path = System.Windows.Forms.Application.StartupPath + @"\SyncLog.txt";
            string text = System.Environment.NewLine;
            text = text + (DateTime.Now).ToString() + " : " + message;
            System.IO.File.AppendAllText(path, text);
        }
    }
}
