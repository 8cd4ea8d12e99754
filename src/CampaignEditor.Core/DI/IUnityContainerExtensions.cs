/*
 * Registers TFrom to TTo in Unity with PerResolveLifetimeManager, sharing one instance within each
 * resolve graph.
 */
using Unity;
using Unity.Lifetime;

namespace CampaignEditor.DI {

    public static class IUnityContainerExtensions {

        public static void RegisterTypeOnPerResolve<TFrom, TTo>(this IUnityContainer container) where TTo : TFrom {
            container.RegisterType<TFrom, TTo>(new PerResolveLifetimeManager());
        }
    }
}
