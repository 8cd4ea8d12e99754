/*
 * Keeps older Logger.Log call sites working by forwarding each call to the shared DorvaNor logger,
 * mapping Verbose, Debug, Info, Error and Warn onto its levels; every method is marked obsolete.
 */
using System;
using DorvaNor.Logging;
namespace CampaignEditor.Common
{
    public class Logger
    {
        public static class Log
        {
            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Verbose(string message)
            {
                Loggers.Shared.Verbose(message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Debug(string message)
            {
                Loggers.Shared.Debug(message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void DebugFormat(string format, params object[] args)
            {
                // The message is built with string.Format on every call, whatever level the logger
                // keeps, and string.Format throws FormatException when the placeholders and args
                // don't match.
                Loggers.Shared.Debug(string.Format(format, args));
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Info(string message)
            {
                // Info maps to the Information level.
                Loggers.Shared.Information(message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Info(string message, Exception exc)
            {
                // The exception goes first and the message second, the reverse of this method's
                // parameters.
                Loggers.Shared.Information(exc, message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(string message)
            {
                Loggers.Shared.Error(message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(Exception exc)
            {
                // With no separate text, the exception's own Message becomes the log text.
                Loggers.Shared.Error(exc, exc.Message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Error(string message, Exception exc)
            {
                Loggers.Shared.Error(exc, message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void ErrorFormat(string format, params object[] args)
            {
                // This uses the same eager formatting as DebugFormat.
                Loggers.Shared.Error(string.Format(format, args));
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Warn(string message)
            {
                Loggers.Shared.Warning(message);
            }

            [Obsolete("DorvaNor.Loggingに置き換えてください")]
            public static void Warn(string message, Exception exception)
            {
                // Warn maps to the Warning level, with the exception first.
                Loggers.Shared.Warning(exception, message);
            }
        }
    }
}
