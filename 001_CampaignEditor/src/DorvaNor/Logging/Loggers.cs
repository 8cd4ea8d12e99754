using System;
using System.IO;
using Serilog;

namespace DorvaNor.Logging
{
    /// <summary>
    /// Hands the program's shared logger to the classes that take it as a dependency.
    /// </summary>
    public interface ILoggers
    {
        ILogger SharedLogger { get; }
    }

    /// <summary>
    /// The program's one shared Serilog logger. It logs nothing until <see cref="Initialize"/>
    /// points it at the program's log folder.
    /// </summary>
    public class Loggers : ILoggers
    {
        public static ILogger Shared { get; private set; } = Serilog.Core.Logger.None;

        public ILogger SharedLogger => Shared;

        /// <summary>
        /// Writes the shared log to one file a day in the given folder.
        /// </summary>
        public static void Initialize(string logFolder)
        {
            Directory.CreateDirectory(logFolder);
            Shared = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File(Path.Combine(logFolder, "log-.txt"), rollingInterval: RollingInterval.Day, shared: true)
                .CreateLogger();
        }
    }
}
