namespace VALNEVIK.Huxley.Service.Factory
{
    using VALNEVIK.Huxley.Core.Factories;

    public sealed partial class InProcServiceFactory : ServiceFactoryBase
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the factory; construction runs every
        /// module's service registration.
        /// </summary>
        internal InProcServiceFactory()
        {
            // Registration runs in this fixed sequence.
            this.Huxley_ClientApplicationServices();
            this.Huxley_ApplicationServices();
            this.Huxley_Context();
            this.Huxley_LiveServices_Services();
            this.Huxley_Report_Services();
            this.Huxley_Services();
            this.Huxley_Services_Presentation();
            this.Huxley_FormServices();
        }
    }
}
