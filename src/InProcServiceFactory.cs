/*
 * Builds an in-process service factory whose constructor runs a fixed sequence of per-module
 * registration hooks.
 */
namespace VALNEVIK.Huxley.Service.Factory
{
    using VALNEVIK.Huxley.Core.Factories;

    public sealed partial class InProcServiceFactory : ServiceFactoryBase
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the factory, and every hook has run
        /// once construction returns.
        /// </summary>
        internal InProcServiceFactory()
        {
            // The hooks run in this order, and any hook without an implementing declaration is
            // removed along with its call, so that module registers nothing.
            this.Huxley_ClientApplicationServices();
            this.Huxley_ApplicationServices();
            this.Huxley_Context();
            this.Huxley_LiveServices_Services();
            this.Huxley_Report_Services();
            this.Huxley_Services();
            this.Huxley_Services_Presentation();
            this.Huxley_FormServices();
        }

        // Each module's generated part of this partial class implements its own registration.
        partial void Huxley_ClientApplicationServices();
        partial void Huxley_ApplicationServices();
        partial void Huxley_Context();
        partial void Huxley_LiveServices_Services();
        partial void Huxley_Report_Services();
        partial void Huxley_Services();
        partial void Huxley_Services_Presentation();
        partial void Huxley_FormServices();
    }
}
