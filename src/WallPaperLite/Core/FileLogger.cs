using System;
using System.IO;

namespace WallPaperLite.Core
{
    /// <summary>
    /// 日志：在程序目录的 log.txt 中追加带时间的一行
    /// </summary>
    public static class FileLogger
    {
        private static readonly string _logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");

        private static readonly object _lock = new object();

        /// <summary>
        /// 记录信息
        /// </summary>
        public static void Info(string message)
        {
            Write("INFO", message);
        }

        /// <summary>
        /// 记录错误
        /// </summary>
        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        private static void Write(string level, string message)
        {
            // Called from Task.Run threads too, so writes are serialised.
            lock (_lock)
            {
                File.AppendAllText(_logPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {message}{Environment.NewLine}");
            }
        }
    }
}
