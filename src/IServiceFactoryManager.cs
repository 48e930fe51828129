namespace VALNEVIK.Huxley.API.Services.Core
{
    /// <summary>
    /// Hands out services by type.
    /// </summary>
    public interface IServiceFactoryManager
    {
        /// <summary>
        /// Gets a service of the type, or null when no factory registers it.
        /// </summary>
        TService GetService<TService>() where TService : class;
    }
}
