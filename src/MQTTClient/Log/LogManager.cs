/*
 * Appends timestamped lines to one log file per day under a configurable folder. Each file name is
 * built from an optional prefix, an optional name and the current date. Every write opens, appends
 * and closes the file, and any exception is swallowed so logging never throws to the caller.
 */
using System;
using System.IO;

namespace MQTTClient
{
    public class LogManager
    {
        static private string logPath = string.Empty;
        static public string LogPath
        {
            set { logPath = value; }
            get
            {
                // The default folder is filled in lazily, so setting LogPath to an empty string
                // restores it. A set value is joined by plain concatenation and needs its own
                // trailing separator.
                if (logPath == string.Empty)
                {
                    logPath = AppDomain.CurrentDomain.BaseDirectory + @"Log\";
                }
                return LogManager.logPath;
            }
        }

        static private string logFielPrefix = string.Empty;

        static public string LogFielPrefix
        {
            set
            {
                LogManager.logFielPrefix = value;
            }

            get
            {
                return LogManager.logFielPrefix;
            }
        }

        /// <summary>
        /// 写log
        /// </summary>
        /// <param name="logFile"></param>
        /// <param name="msg"></param>
        static public void WriteLog(string logFile, string msg)
        {
            try
            {
                // With prefix "App_" and logFile "Error", the name is "App_Error" plus the
                // eight-digit date plus ".Log".
                StreamWriter sw = File.AppendText(LogManager.LogPath + LogManager.LogFielPrefix + logFile + DateTime.Now.ToString("yyyyMMdd") + ".Log");
                // Each line starts with a "yyyy-MM-dd HH:mm:ss " timestamp and then the message.
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg);
                sw.Close();
            }
            catch { }
        }

        /// <summary>
        /// 写log 没有后缀的文件
        /// </summary>
        /// <param name="msg"></param>
        static public void WriteLog(string msg)
        {
            try
            {
                StreamWriter sw = File.AppendText(LogManager.LogPath + LogManager.LogFielPrefix + DateTime.Now.ToString("yyyyMMdd") + ".Log");
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg);
                sw.Close();
            }
            catch { }
        }

        /// <summary>
        /// 写log
        /// </summary>
        /// <param name="logFile"></param>
        /// <param name="msg"></param>
        static public void WriteLog(LogFile logFile, string msg)
        {
            // Uses the LogFile value's ToString text as the file name part.
            WriteLog(logFile.ToString(), msg);
 
        }
    }
}
