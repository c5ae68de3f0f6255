/*
 * Queues log entries from any thread and writes them to log4net on one background thread. WriteLog
 * wraps the text in an IsonforLogInfo and enqueues it under a lock on the queue. The thread
 * started by the static constructor dequeues under the same lock and passes each entry to
 * PersistentLogObject, which configures log4net on first use and routes the entry by level.
 * Callers never wait on log output, and entries are written in the order they were queued.
 */
using SYLERO.CarManager.Model;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// 日志助手类
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Set lazily by InitLogger on the logging thread; null until the first entry is written.
        /// </summary>
        private static ILog _logger;
        private static readonly Queue<IsonforLogInfo> LogQueue;
        static LogHelper()
        {
            LogQueue = new Queue<IsonforLogInfo>();
            StartLogging();
        }
        /// <summary>
        /// 启动日志记录
        /// </summary>
        private static void StartLogging()
        {
            var thread = new Thread(() =>
            {
                while (true)
                {
                    // The count is read without the lock; this thread is the only one that
                    // dequeues, so a non-zero count still holds when Dequeue runs. When the queue
                    // is empty the thread sleeps 3 seconds, so a new entry can wait up to about 3
                    // seconds.
                    if (LogQueue.Count <= 0)
                    {
                        Thread.Sleep(3000);
                        continue;
                    }
                    IsonforLogInfo logInfo;
                    lock (LogQueue)
                    {
                        logInfo = LogQueue.Dequeue();
                    }
                    PersistentLogObject(logInfo);
                }
            })
            {
                // As a background thread it does not keep the process alive at exit; entries still
                // queued then are not written.
                Name = "YYLoggingThread",
                IsBackground = true
            };
            thread.Start();
        }
        /// <summary>
        /// 日志持久化
        /// </summary>
        /// <param name="logInfo">The log information.</param>
        private static void PersistentLogObject(IsonforLogInfo logInfo)
        {
            try
            {
                //初始化Logger
                InitLogger();
                if (logInfo != null)
                {
                    // Matched by numeric value, so the aliases ERROR and Exception (4) take the
                    // Error branch and SERIOUS (5) takes Fatal; any value outside 1–5 produces no
                    // output.
                    switch (logInfo.LogLevel)
                    {
                        case LogLevelEnum.Debug:
                            _logger.Debug(logInfo);
                            break;
                        case LogLevelEnum.Info:
                            _logger.Info(logInfo);
                            break;
                        case LogLevelEnum.Warn:
                            _logger.Warn(logInfo);
                            break;
                        case LogLevelEnum.Error:
                            _logger.Error(logInfo);
                            break;
                        case LogLevelEnum.Fatal:
                            _logger.Fatal(logInfo);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is itself queued as an Error entry, so it passes through this method
                // again on a later loop pass.
                WriteLog(LogLevelEnum.Error, "PersistentLogObject error", ex, "LogHelper");
            }
        }

        /// <summary>
        /// 初始化Log4Net日志助手
        /// </summary>
        private static void InitLogger()
        {
            if (_logger != null)
                return;
            // Reads log4net.config.xml from the directory CommonHelper reports, once; later calls
            // return at the null check.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(CommonHelper.Instance.GetCurrentConfigDirectory() + "log4net.config.xml"));
            _logger = LogManager.GetLogger(typeof(LogHelper));
            if (_logger == null)
                throw new ConfigurationErrorsException("Can not get logger!");
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="logLevel">日志等级.</param>
        /// <param name="logText">日志内容.</param>
        /// <param name="exception">错误异常.</param>
        /// <param name="source">错误来源.</param>
        public static void WriteLog(LogLevelEnum logLevel, string logText, Exception exception = null, string source = null)
        {
            //获取异常文本
            if (exception != null)
            {
                // Formatting the exception uses its ToString, so its type, message and stack trace
                // follow the caller's text.
                logText = string.Format("{0}, 异常信息:{1}", logText, exception);
            }
            //获取日志包装对象
            var logInfo = IsonforLogInfo.GetLogObject(logLevel, source, logText);
            //放入日志队列中
            lock (LogQueue)
            {
                LogQueue.Enqueue(logInfo);
            }
        }
    }
}
