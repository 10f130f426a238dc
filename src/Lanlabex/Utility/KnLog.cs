using System;
using System.IO;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Appends lines to a daily log file beside the exe ("KnLog_yyyyMMdd.log").
    /// </summary>
    public static class KnLog
    {
        private static readonly object m_lock_file = new object();

        /// <summary>
        /// Writes one time-stamped line. An empty message writes nothing, and a failed write is
        /// ignored, so logging never breaks the caller.
        /// </summary>
        public static void writeLog(string _message)
        {
            if (string.IsNullOrEmpty(_message))
            {
                return;
            }
            DateTime now = DateTime.Now;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KnLog_" + now.ToString("yyyyMMdd") + ".log");
            string line = now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + _message + Environment.NewLine;
            lock (m_lock_file)
            {
                try
                {
                    File.AppendAllText(path, line);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
