/*
 * Takes a shop, a sku and a wait in milliseconds from the command line, logs them into a Log
 * folder beside the program, then blocks on Delay and logs the measured wait.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace MQTTClient
{
    /// <summary>
    /// 示例:写log、延时等待
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: xvfb-run -a dotnet run --project example -- <shopId> <skuCode> <milliseconds>");
                return 1;
            }

            LogManager.LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log") + Path.DirectorySeparatorChar;
            // WriteLog silently drops lines when the folder is missing, so the folder is created
            // first; the trailing separator is needed because file names are appended straight
            // onto LogPath.
            Directory.CreateDirectory(LogManager.LogPath);
            LogManager.LogFielPrefix = "Example";

            Console.WriteLine(MainModel.IniPath);
            Console.WriteLine(MainModel.StartIniPath);
            Console.WriteLine(MainModel.IniPathStock);

            SkuStockMqttMessage message = new SkuStockMqttMessage { shopId = args[0], skuCode = args[1] };
            LogManager.WriteLog(LogFile.Trace, "shopId=" + message.shopId + " skuCode=" + message.skuCode);

            Stopwatch watch = Stopwatch.StartNew();
            Delay.Start(int.Parse(args[2]));
            LogManager.WriteLog("waited " + watch.ElapsedMilliseconds + " ms");

            Console.WriteLine(LogManager.LogPath);
            return 0;
        }
    }
}
