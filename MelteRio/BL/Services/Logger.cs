/*
 * Appends timestamped lines to one text file per day under a relative Log folder. A shared lock
 * serializes writes from threads within the process.
 */
using System;
using System.IO;

namespace MelteRio.BL.Services
{
    public static class Logger
    {
        private static readonly object LockObject = new object();

        public static void Info(string message) => Log(LogLevel.Info, message);
        public static void Trace(string message) => Log(LogLevel.Trace, message);
        public static void Error(string error) => Log(LogLevel.Error, error);

        public static void Log(LogLevel level, string message)
        {
            // File.AppendAllText throws if the Log directory does not exist relative to the
            // current working directory.
            lock (LockObject)
            {
                File.AppendAllText(
                    $@"Log\log_{DateTime.Today:yyyy-MM-dd}.txt",
                    $"{DateTime.Now:dd.MM.yyyy HH:mm:ss:fff} || {level} || {message}\n");
            }
        }
    }
}
