/*
 * Registers the plug-in's services, resolves its document retriever, asks it about the process
 * named by the first argument and prints the document's name and group.
 */
#:project ../src/Plugins.AutoDeskInventor.csproj
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;
using Plugins.AutoDeskInventor;

var services = new ServiceCollection();
new AutoDeskInventorPluginServiceConfigurator().ConfigureServices(services);
var document = services.BuildServiceProvider().GetRequiredService<IDocumentRetreiver>()
    .GetDocumentInfo(new ApplicationInfo { ProcessName = args[0] });
Console.WriteLine(document == null ? "no document" : $"{document.DocumentName} in {document.DocumentGroupName}");
