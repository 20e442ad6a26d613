/*
 * Appends error entries to error.log in the application base directory, and one lock serialises
 * writes coming from several threads.
 */
using System;
using System.IO;
using DORDANOR.GlobalError.Enum;

namespace DORDANOR.GlobalError
{
    /// <summary>
    /// 错误日志：追加写入程序目录下的 error.log
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _Lock = new object();

        private static string LogPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"); }
        }

        public static void Error(string message, Exception ex)
        {
            Write(message, ex, null);
        }

        public static void Error(string message, Exception ex, RequestTypeEnum type)
        {
            Write(message, ex, type);
        }

        private static void Write(string message, Exception ex, RequestTypeEnum? type)
        {
            // With no type, the null nullable formats as empty, giving "[]"; with ex null, only
            // the timestamped message line is written.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}{4}", DateTime.Now, type, message,
                Environment.NewLine, ex == null ? "" : ex + Environment.NewLine);
            lock (_Lock)
            {
                File.AppendAllText(LogPath, line);
            }
        }
    }
}
