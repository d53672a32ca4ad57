/*
 * Appends timestamped lines to a daily file named yyyyMMdd.log in a Log folder under the
 * application base directory, creating the folder on first use. One static lock makes writers in
 * this process take turns, so lines written from different threads do not interleave.
 */
using System;
using System.IO;
using System.Text;

namespace PMUtils.Utils
{
    /// <summary>
    /// 日志帮助类：日志写在程序目录的 Log 文件夹下，每天一个文件
    /// </summary>
    public static class LogHelper
    {
        private static readonly string LOG_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + "Log";
        private static readonly object _lock = new object();

        /// <summary>
        /// 追加一行带时间的日志
        /// </summary>
        public static void WriteLogFile(string message)
        {
            lock (_lock)
            {
                if (!Directory.Exists(LOG_DIRECTORY))
                {
                    Directory.CreateDirectory(LOG_DIRECTORY);
                }
                string fileName = Path.Combine(LOG_DIRECTORY, DateTime.Now.ToString("yyyyMMdd") + ".log");
                File.AppendAllText(fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
