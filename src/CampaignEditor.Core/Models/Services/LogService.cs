/*
 * Writes one log entry per intercepted remoting call, named DeclaringTypeName.MethodName, to the
 * shared Serilog logger: Information for calls, Error for failures.
 */
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using DorvaNor.Logging;
using ILogger = Serilog.ILogger;

namespace CampaignEditor.Models.Services
{
    public class LogService : ILogService
    {
        public static ILogService Instance {get;} = new LogService();
        public ILogger Logger => Loggers.Shared;

        public void InfoServiceCall(IMethodCallMessage callMessage)
        {
            // Skips methods whose declaring type is named Object, such as inherited System.Object
            // members.
            if(callMessage.MethodBase.DeclaringType.Name == "Object")
                return;
            Logger?.Information(callMessage.MethodBase.DeclaringType.Name + "." + callMessage.MethodBase.Name);
        }

        public void ErrorServiceCall(IMethodCallMessage callMessage, System.Exception exc)
        {
            // Logs the exception's inner exception; if exc is null, null is passed instead.
            Logger?.Error(exc?.InnerException, callMessage.MethodBase.DeclaringType.Name + "." + callMessage.MethodBase.Name);
        }
    }
}
