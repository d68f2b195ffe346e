/*
 * Finds client modal tools by scanning every DLL in the executing assembly's folder and creating
 * an instance of each concrete type that implements IClientModalTool. Each tool's display and
 * script details are copied into a ClientToolInfo. The resulting array is stored in the service
 * cache under a fixed key, so the scan runs only while that entry is absent. An assembly that
 * fails to load, or a tool that fails to construct, is logged and skipped, and the rest of the
 * list is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
    public class ToolSetService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This key is shared by all calls, and the cached value is the final ClientToolInfo array,
        /// which may be empty.
        /// </summary>
        private const string cacheKey = "tool-set";
        public object Get(ToolSet request)
        {
            var tools = Cache.Get<ClientToolInfo[]>(cacheKey);
            if (tools == null)
            {
                var list = new List<ClientToolInfo>();

                // This is the full path of this assembly's file, and only its directory is used
                // for the scan.
                string asmBaseDirectoryPath = Assembly.GetExecutingAssembly().Location;

                try
                {
                    var files = Directory.GetFiles(Path.GetDirectoryName(asmBaseDirectoryPath), "*.dll");
                    foreach (var fileName in files)
                    {
                        // The match is made against the full path and is case-sensitive.
                        if (fileName.Contains("ServiceStack.") || fileName.Contains("BusinessConnectorNet")) continue; //don't need these

                        try
                        {
                            // A failure while loading the file, listing its types or creating a
                            // tool skips the remaining types of that file, but tools already added
                            // stay in the list.
                            var assembly = Assembly.LoadFile(fileName);
                            var types = assembly.GetTypes();
                            foreach (var type in types)
                            {
                                // The interface is matched by its full name, so any type
                                // implementing an interface with that name counts, whichever
                                // assembly defines it.
                                if (!type.IsInterface && !type.IsAbstract &&
                                    type.GetInterface("Syvetix.Sync.IClientModalTool") != null)
                                {
                                    // The tool needs a public parameterless constructor; otherwise
                                    // Activator throws and the inner catch logs the error.
                                    var tool = Activator.CreateInstance(type) as IClientModalTool;
                                    list.Add(new ClientToolInfo
                                    {
                                        ControllerJavascript = tool.GetControllerJavascript(),
                                        Description = tool.GetDescription(),
                                        GlyphIconClass = tool.GetGlyphIconClass(),
                                        ModalHtml = tool.GetModalHtml(),
                                        Name = tool.GetName(),
                                        ControllerName = tool.GetControllerName()
                                    });
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Info("Exception while instantiating thin client tabs and tools", ex);
                        }
                    }
                }
                catch (ReflectionTypeLoadException ex)
                {
                    StringBuilder sb = new StringBuilder();
                    // Joins every loader message without separators into a single warning line.
                    foreach (Exception exSub in ex.LoaderExceptions)
                    {
                        sb.Append(exSub.Message);
                    }
                    log.Warn("Error Loading assemblies from path " + asmBaseDirectoryPath + " Loader exception messages: " + sb, ex);
                }

                tools = list.ToArray();
                // An empty array is cached too, so a scan that finds nothing is not repeated while
                // the cache entry lasts.
                Cache.Set(cacheKey, tools);
            }

            return new ToolSetResponse
            {
                Tools = tools
            };
        }

    }
}
