// Stand-in for Unity.ServiceLocation's UnityServiceLocator: a CommonServiceLocator 2.0.5
// ServiceLocatorImplBase that answers from a Unity container.
using System;
using System.Collections.Generic;
using CommonServiceLocator;

namespace Unity.ServiceLocation
{
    /// <summary>
    /// Resolves services for <see cref="ServiceLocator"/> from the given Unity container.
    /// </summary>
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        private readonly IUnityContainer _container;

        public UnityServiceLocator(IUnityContainer container)
        {
            _container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return _container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return _container.ResolveAll(serviceType);
        }
    }
}
