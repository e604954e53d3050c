// Stand-in for Unity's ILogger/Logger (engine API): the filter Debug applies before it writes a message.
namespace UnityEngine
{
    public partial interface ILogger
    {
        LogType filterLogType { get; set; }
        bool logEnabled { get; set; }
        bool IsLogTypeAllowed(LogType logType);
    }

    public partial class Logger : ILogger
    {
        public LogType filterLogType { get; set; } = LogType.Log;
        public bool logEnabled { get; set; } = true;

        public bool IsLogTypeAllowed(LogType logType)
        {
            return logEnabled && (logType == LogType.Exception || filterLogType == LogType.Exception || logType <= filterLogType);
        }
    }
}
