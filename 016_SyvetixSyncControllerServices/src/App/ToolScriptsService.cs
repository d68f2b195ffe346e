/*
 * Collects controller JavaScript from every IClientModalTool implementation found in the DLLs
 * beside the executing assembly, and serves it as one cached text/javascript response. On a cache
 * miss it scans the directory, creates each concrete tool type and appends its script; the result
 * is cached even when empty, so later requests skip the scan.
 */
using System;
using System.Reflection;
using System.Text;
using Syvetix.Sync.Controller.Services.Base;
using log4net;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;
using System.IO;

namespace Syvetix.Sync.Controller.Services.App
{
    public class ToolScriptsService : ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const string CacheKey = "tools-scripts";
        #region DTOs
        [Route("/api/toolscripts")]
        public class ToolScripts
        {
        }
        #endregion

        public object Get(ToolScripts request)
        {
            var scriptsString = Cache.Get<string>(CacheKey);
            if (scriptsString != null) return new HttpResult(scriptsString, "text/javascript");

            var executingAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            var builder = new StringBuilder();
            try
            {
                // Directory.GetFiles with a pattern searches only the top directory, so DLLs in
                // subfolders are not scanned.
                var files = Directory.GetFiles(Path.GetDirectoryName(executingAssemblyLocation), "*.dll");
                foreach (var file in files)
                {
                    // A case-sensitive substring test on the full path excludes any file whose
                    // path contains either text.
                    if (!file.Contains("ServiceStack.") && !file.Contains("BusinessConnectorNet"))
                    {
                        try
                        {
                            // Any failure inside one file, including type-load errors thrown by
                            // GetTypes, is logged as a warning and the scan moves on to the next
                            // file.
                            var assembly = Assembly.LoadFile(file);
                            foreach (var type in assembly.GetTypes())
                            {
                                if (type.IsInterface) continue;
                                if (type.IsAbstract) continue;

                                // GetInterface matches by full name only, and the as-cast below
                                // then drops any instance whose interface is not this exact
                                // IClientModalTool type.
                                if (type.GetInterface("Syvetix.Sync.IClientModalTool") == null)
                                {
                                    continue;
                                }
                                var toolInstance = Activator.CreateInstance(type) as IClientModalTool;
                                if (toolInstance != null)
                                {
                                    builder.AppendLine(toolInstance.GetControllerJavascript());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Warn("Exception while retrieving modal tool scripts", e);
                        }
                    }
                }
            }
            catch (ReflectionTypeLoadException e)
            {
                // The loader messages are appended with no separator into one warning text.
                var combinedExceptionMessages = new StringBuilder();
                foreach (var exception in e.LoaderExceptions)
                {
                    combinedExceptionMessages.Append(exception.Message);
                }

                Log.Warn(
                    "Error Loading assemblies from path " + executingAssemblyLocation +
                    " Loader exception messages: " + combinedExceptionMessages,
                    e);
            }

            scriptsString = builder.ToString();
            // An empty result is cached as well, so DLLs added later are not picked up while this
            // entry remains.
            Cache.Set(CacheKey, scriptsString);
            return new HttpResult(scriptsString, "text/javascript");
        }
    }
}
