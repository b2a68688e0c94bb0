/*
 * Categories whose names become part of a log file's name.
 */
namespace MQTTClient
{
    /// <summary>
    /// log分类,用作log文件名
    /// </summary>
    public enum LogFile
    {
        Trace,
        Warning,
        Error
    }
}
