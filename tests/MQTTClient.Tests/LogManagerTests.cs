/*
 * Checks LogManager's file naming and line format, how it handles a missing folder, and the
 * fallback for an empty LogPath.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace MQTTClient.Tests
{
    public class LogManagerTests
    {
        [Fact]
        public void WriteLog_AppendsStampedLinesToDatedFileOfCategoryOrName()
        {
            // A fresh temp folder, so earlier runs leave no lines to read back.
            LogManager.LogPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(LogManager.LogPath);
            LogManager.LogFielPrefix = "Pre";
            string day = DateTime.Now.ToString("yyyyMMdd");

            LogManager.WriteLog(LogFile.Error, "first");
            LogManager.WriteLog(LogFile.Error, "second");
            LogManager.WriteLog("Name", "named");
            LogManager.WriteLog("plain");

            // Each file name is the prefix, then the category or name (nothing for a bare
            // message), then the day as yyyyMMdd, then .Log; both Error lines share one file in
            // call order.
            AssertLines("PreError" + day + ".Log", "first", "second");
            AssertLines("PreName" + day + ".Log", "named");
            AssertLines("Pre" + day + ".Log", "plain");
        }

        private static void AssertLines(string file, params string[] messages)
        {
            string[] lines = File.ReadAllLines(LogManager.LogPath + file);
            // Strips the leading yyyy-MM-dd HH:mm:ss stamp and its space, so only the messages are
            // compared.
            Assert.Equal(messages, Array.ConvertAll(lines, line => Regex.Replace(line, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d ", "")));
        }

        [Fact]
        public void WriteLog_ToMissingFolder_DropsLineSilently()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            LogManager.LogPath = missing + Path.DirectorySeparatorChar;

            // The test passes only if WriteLog throws nothing and does not create the folder.
            LogManager.WriteLog("lost");

            Assert.False(Directory.Exists(missing));
        }

        [Fact]
        public void LogPath_WhenEmpty_FallsBackToLogFolderBesideProgram()
        {
            LogManager.LogPath = string.Empty;

            // The expected path uses a backslash separator whatever the platform.
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + @"Log\", LogManager.LogPath);
        }
    }
}
