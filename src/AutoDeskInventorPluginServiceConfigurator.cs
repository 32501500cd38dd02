/*
 * Registers InventorRetriever as a singleton IDocumentRetreiver, so the host's service container
 * shares one instance with one cache.
 */
using ManicTime;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;
namespace Plugins.AutoDeskInventor
{
    public class AutoDeskInventorPluginServiceConfigurator : IServiceConfigurator
    {
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<IDocumentRetreiver, InventorRetriever>();
        }
    }
}
