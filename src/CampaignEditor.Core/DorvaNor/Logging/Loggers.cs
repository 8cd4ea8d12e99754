using System;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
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
            Shared = (ILogger)new ExceptionArgumentLogger(new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File(Path.Combine(logFolder, "log-.txt"), rollingInterval: RollingInterval.Day, shared: true)
                .CreateLogger()).GetTransparentProxy();
        }

        /// <summary>
        /// Passes every call on to the logger, but a call such as Error("text", ex) (Serilog takes ex as an unused
        /// property value and drops it) as Error(ex, "text"), so that the exception is written with its stack.
        /// </summary>
        class ExceptionArgumentLogger : RealProxy
        {
            readonly ILogger logger;

            public ExceptionArgumentLogger(ILogger logger) : base(typeof(ILogger)) { this.logger = logger; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var args = call.Args;
                var method = (MethodInfo)call.MethodBase;
                if (args.Length == 2 && args[0] is string && args[1] is Exception
                    && typeof(ILogger).GetMethod(call.MethodName, new[] { typeof(Exception), typeof(string) }) is MethodInfo withException)
                {
                    method = withException;
                    args = new[] { args[1], args[0] };
                }
                return new ReturnMessage(method.Invoke(logger, args), null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
