using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Core.Factories;
using System;

namespace VALNEVIK.Huxley.Service.Factory
{
    /// <summary>
    /// Class InProcServiceFactoryManager.
    /// Implements the <see cref="ServiceFactoryManager" />
    /// </summary>
    /// <seealso cref="ServiceFactoryManager" />
    public class InProcServiceFactoryManager : ServiceFactoryManager
    {
        /// <summary>
        /// The key
        /// </summary>
        private const string Key = "ServerServiceFactoryManager";

        /// <summary>
        /// Prevents a default instance of the <see cref="InProcServiceFactoryManager"/> class from being created.
        /// </summary>
        private InProcServiceFactoryManager()
        {
            // Registers the in-process factory under the fixed key when the singleton is built, so
            // every caller of Instance finds it already present.
            this.ServiceFactoryMap.Add(Key, new InProcServiceFactory());
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static IServiceFactoryManager Instance
        {
            get
            {
                // Returns the shared instance, creating it on first access.
                return LazyInstance.Value;
            }
        }

        /// <summary>
        /// The lazy instance
        /// </summary>
        private static readonly Lazy<IServiceFactoryManager> LazyInstance = new Lazy<IServiceFactoryManager>(() =>
        {
            // Runs at most once per process, on the first read of Instance; with isThreadSafe
            // true, concurrent first readers all receive this same object.
            return new InProcServiceFactoryManager();
        }, true);
    }
}
