// Stand-in for PRIRONOR.Framework.LogManager: a plain log file in the application folder.
using System;
using System.IO;

namespace PRIRONOR.Framework.LogManager
{
    public enum LogLevel
    {
        Error
    }

    /// <summary>Appends log lines to MTLogger.log in the application folder.</summary>
    public static class MTLogger
    {
        /// <summary>Appends one dated line with the level, the message and the exception.</summary>
        public static void WriteLog(string message, Exception exception, LogLevel level)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTLogger.log");
            File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2} {3}{4}", DateTime.Now, level, message, exception, Environment.NewLine));
        }
    }
}
