namespace VALNEVIK.Huxley.Core.Factories
{
    using System.Collections.Generic;
    using System.Linq;
    using VALNEVIK.Huxley.API.Services.Core;

    /// <summary>
    /// Base of the managers, which ask each factory in their map for a service.
    /// </summary>
    public abstract class ServiceFactoryManager : IServiceFactoryManager
    {
        /// <summary>
        /// The factories, by key.
        /// </summary>
        protected IDictionary<string, ServiceFactoryBase> ServiceFactoryMap { get; } = new Dictionary<string, ServiceFactoryBase>();

        /// <summary>
        /// Gets the first service that a factory in the map creates, or null.
        /// </summary>
        public TService GetService<TService>() where TService : class
        {
            return this.ServiceFactoryMap.Values.Select(factory => factory.GetService<TService>()).FirstOrDefault(service => service != null);
        }
    }
}
