/*
 * Appends one line per message to log.txt in the program folder. Each line holds the local time,
 * the level in brackets and the text. Error(Exception) writes the exception's full ToString,
 * including its stack trace.
 */
using System;
using System.IO;

namespace BLL
{
    /// <summary>
    /// 日志：追加写入程序目录下的 log.txt
    /// </summary>
    public class Log
    {
        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");

        public static void Info(string message)
        {
            Write("INFO", message);
        }

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void Error(Exception ex)
        {
            Write("ERROR", ex.ToString());
        }

        private static void Write(string level, string message)
        {
            // Locking the shared path string keeps lines from threads of this process from
            // interleaving. Other processes are not covered.
            lock (LogFile)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + message + Environment.NewLine);
            }
        }
    }
}
