/*
 * Keeps one process-wide Unity container in Current and points the CommonServiceLocator at it.
 * SetupServiceLocator creates the container when none exists, registers the model services into it
 * and installs a UnityServiceLocator over it. Both methods take the same lock, so concurrent first
 * calls share one container.
 */
using Unity;
using Unity.ServiceLocation;
using CommonServiceLocator;

namespace CampaignEditor
{
    public class ContainerManager
    {
        /// <summary>
        /// 重複無視してSetupServiceLocatorします
        /// </summary>
        public static void SetupServiceLocator()
        {
            lock (_lockObj)
            {
                // Monitor locks are reentrant, so calling NewCurrentIfNull while this thread
                // already holds _lockObj does not deadlock.
                NewCurrentIfNull();
                // The model layer's services are part of every container the start sets up.
                DI.ModelServices.RegisterModelServices(Current);

                var locator = new UnityServiceLocator(Current);

                // Each call installs a new provider, but every locator it creates wraps the same
                // Current container.
                ServiceLocator.SetLocatorProvider(() => locator);
            }
        }

        public static IUnityContainer Current { get; private set; }

        public static IUnityContainer NewCurrentIfNull()
        {
            lock (_lockObj)
            {
                Current = Current ?? new UnityContainer();
                return Current;
            }
        }

        static readonly object _lockObj = new object();
    }
}
