namespace VALNEVIK.Huxley.Core.Factories
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Base of the factories, which create the services registered with them.
    /// </summary>
    public abstract class ServiceFactoryBase
    {
        /// <summary>
        /// The service creators, by service type.
        /// </summary>
        protected IDictionary<Type, Func<object>> ServiceMap { get; } = new Dictionary<Type, Func<object>>();

        /// <summary>
        /// Creates a new service of the type, or gives null when the type is not registered.
        /// </summary>
        public TService GetService<TService>() where TService : class
        {
            return this.ServiceMap.TryGetValue(typeof(TService), out var create) ? (TService)create() : null;
        }
    }
}
