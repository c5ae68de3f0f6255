using System;
using SYLERO.CarManager.Common.Helpers;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 日志信息
    /// </summary>
    public class IsonforLogInfo
    {
        /// <summary>
        /// 日志等级
        /// </summary>
        public LogLevelEnum LogLevel { get; set; }

        /// <summary>
        /// 日志来源
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogText { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime LogTime { get; set; }

        /// <summary>
        /// 获取日志包装对象
        /// </summary>
        public static IsonforLogInfo GetLogObject(LogLevelEnum logLevel, string source, string logText)
        {
            return new IsonforLogInfo { LogLevel = logLevel, Source = source, LogText = logText, LogTime = DateTime.Now };
        }

        /// <summary>
        /// 日志输出文本
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", LogTime, Source, LogText);
        }
    }
}
