using System;
using DorvaNor.Logging;

namespace CampaignEditor.LanlaDor.Common
{
    /// <summary>
    /// Kept only as a bridge for old call sites. Every method forwards to Loggers.Shared, so both
    /// paths write to the same log.
    /// </summary>
    class Logger
    {
        /// <summary>
        /// DorvaNor.Loggingに置き換えてください
        /// </summary>
        public static class Log
        {
            /// <summary>
            /// The Obsolete attribute makes every remaining use show a compiler warning, which
            /// points callers to DorvaNor.Logging. Verbose goes to the Verbose level, as
            /// its name says.
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Verbose(string message) => Loggers.Shared.Verbose(message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Debug(string message) => Loggers.Shared.Debug(message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void DebugFormat(string format, params object[] args) =>
                Loggers.Shared.Debug(string.Format(format, args));

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Info(string message) => Loggers.Shared.Information(message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Info(string message, Exception exc) => Loggers.Shared.Information(exc, message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(string message) => Loggers.Shared.Error(message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(Exception exc) => Loggers.Shared.Error(exc, exc.Message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(string message, Exception exc) => Loggers.Shared.Error(exc, message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void ErrorFormat(string format, params object[] args) =>
                Loggers.Shared.Error(string.Format(format, args));

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Warn(string message) => Loggers.Shared.Warning(message);

            /// <summary>
            /// DorvaNor.Loggingに置き換えてください
            /// </summary>
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Warn(string message, Exception exception) => Loggers.Shared.Warning(exception, message);
        }
    }
}
