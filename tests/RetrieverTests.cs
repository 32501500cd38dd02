/*
 * Checks that the registered retriever returns null for other processes and lets Inventor's
 * connection error reach the caller.
 */
using System;
using System.Runtime.InteropServices;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;
using Plugins.AutoDeskInventor;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class RetrieverTests
{
    [TestMethod]
    public void OnlyInventorIsAskedAndItsErrorsReachTheCaller()
    {
        // With this variable unset, creating the Inventor application object throws a
        // COMException.
        Environment.SetEnvironmentVariable("INVENTOR_DOCUMENT", null);
        var services = new ServiceCollection();
        new AutoDeskInventorPluginServiceConfigurator().ConfigureServices(services);
        var retriever = services.BuildServiceProvider().GetRequiredService<IDocumentRetreiver>();
        Assert.IsNull(retriever.GetDocumentInfo(new ApplicationInfo { ProcessName = "notepad" }));
        // The upper-case name must still be recognised as Inventor; otherwise null comes back and
        // this assertion fails.
        Assert.ThrowsExactly<COMException>(() => retriever.GetDocumentInfo(new ApplicationInfo { ProcessName = "INVENTOR" }));
    }
}
