// Stand-in for ManicTime, the program that loads this plug-in, and for Autodesk Inventor (reached over COM): neither can be had here.
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace ManicTime
{
    public interface IServiceConfigurator { void ConfigureServices(IServiceCollection services); }
}
namespace ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking
{
    public class ApplicationInfo { public string ProcessName { get; set; } }
    public class DocumentInfo
    {
        public string DocumentName { get; set; }
        public string DocumentGroupName { get; set; }
        public string DocumentType { get; set; }
    }
    public interface IDocumentRetreiver { DocumentInfo GetDocumentInfo(ApplicationInfo application); }
    public abstract class DocumentRetreiverBase : IDocumentRetreiver
    {
        public DocumentInfo GetDocumentInfo(ApplicationInfo application) =>
            CheckForProcess(application) ? GetDocumentInfoForProcess(application) : null;
        protected abstract bool CheckForProcess(ApplicationInfo application);
        protected abstract DocumentInfo GetDocumentInfoForProcess(ApplicationInfo application);
    }
}
namespace ManicTime.Client.Tracker.Win.EventTracking.Publishers.ApplicationTracking.Handlers.DocumentTracking
{
    public enum DocumentCacheOption { AppliesOnlyForApp }
    public class DocumentRetreiverAttribute : Attribute { public DocumentCacheOption DocumentCacheOption { get; set; } }
}
namespace Finkit.ManicTime.Common.Win32.COM
{
    public static class MarshalEx
    {
        // No COM here: the ProgID names the stand-in class to create.
        public static object GetActiveObject(string progId) => Activator.CreateInstance(Type.GetType(progId, true),
            BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, null, null);
    }
    public static class ReflectionDynamicWrapperExtension { public static dynamic AsDynamic(this object value) => value; }
}
namespace Inventor
{
    public class Application
    {
        /// <summary>
        /// This stub throws a COMException whenever INVENTOR_DOCUMENT is unset, and otherwise
        /// creates the object directly.
        /// </summary>
        public Application()
        {
            if (Environment.GetEnvironmentVariable("INVENTOR_DOCUMENT") == null)
                throw new COMException("Inventor is not running", unchecked((int)0x800401E3));
        }
        public Document ActiveDocument { get; } = new Document();
    }
    /// <summary>
    /// Here the file name is read from INVENTOR_DOCUMENT, whereas Inventor's FullFileName gives the
    /// open document's path.
    /// </summary>
    public class Document { public string FullFileName => Environment.GetEnvironmentVariable("INVENTOR_DOCUMENT"); }
}
