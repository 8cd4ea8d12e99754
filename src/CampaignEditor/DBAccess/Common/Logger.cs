/*
 * Sends SQLite commands to a shared Serilog logger at debug level.
 */
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Common
{
    internal class Logger
    {
        /// <summary>
        /// Reads the shared logger anew on each access instead of caching it.
        /// </summary>
        internal static Serilog.ILogger Log => DorvaNor.Logging.Loggers.Shared;

        public static void Debug(SQLiteCommand command) => Log.Debug(command);
    }
}
