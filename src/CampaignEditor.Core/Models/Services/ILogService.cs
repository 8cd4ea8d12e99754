/*
 * Logging contract exposing a Serilog ILogger plus hooks that log a remoting method call, and a
 * failed call together with its exception.
 */
using System.Runtime.Remoting.Messaging;
using Serilog;

namespace CampaignEditor.Models.Services {
    public interface ILogService
    {
        ILogger Logger { get; }

        void InfoServiceCall(IMethodCallMessage callMessage);

        void ErrorServiceCall(IMethodCallMessage callMessage, System.Exception exc);
    }
}
