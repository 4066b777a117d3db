using System;
using System.IO;

namespace SyvaVan
{
    public static class Logger
    {
        private static string logFile;

        /// <summary>
        /// Returns the path of a new log file in the user's temp folder, named after the program
        /// and the date and time of the start.
        /// </summary>
        public static string CreateFileName()
        {
            return Path.Combine(Path.GetTempPath(), "SyvaVan_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log");
        }

        public static void Init(string file)
        {
            logFile = file;
        }

        /// <summary>
        /// Appends one line to the log file: the date and time, then the text.
        /// </summary>
        public static void Message(string text)
        {
            File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
        }
    }
}
