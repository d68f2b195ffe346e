/*
 * Builds, caches and serves one JavaScript document that joins the controller scripts of every
 * configuration type implementing IWebEnabledConfiguration. The first GET assembles the text and
 * stores it in the cache, and later GETs return the cached copy as text/javascript.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Syvetix.Sync.Controller.Services.Base;
using log4net;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services.App
{
    public class ConfigurationScriptsService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const string cacheKey = "config-scripts";

        [Route("/api/configscripts")]
        public class ConfigScripts
        {
        }

        public object Get(ConfigScripts request)
        {
            // A cache miss yields null and triggers a rebuild; the stored value is never empty,
            // because an empty build is replaced by a fallback script first.
            var scriptsString = Cache.Get<string>(cacheKey);
            if (scriptsString == null)
            {
                var scriptsStringBuilder = new StringBuilder();
                try
                {
                    var types = SyncConfigurationBase.GetAvailableConfigurationTypes();
                    foreach (var type in types)
                    {
                        var implementedInterfaces = type.GetInterfaces();
                        var isWeb = implementedInterfaces.Contains(typeof (IWebEnabledConfiguration));
                        if (isWeb)
                        {
                            // Activator.CreateInstance needs a parameterless constructor on each
                            // matching type.
                            var configControl = (IWebEnabledConfiguration) Activator.CreateInstance(type);

                            scriptsStringBuilder.AppendLine(configControl.GetWebModule().GetControllerJavascript());
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Any failure returns a 500 without caching anything, so the next request runs
                    // the whole build again.
                    return new HttpError(HttpStatusCode.InternalServerError, exp);
                }

                scriptsString = scriptsStringBuilder.ToString();
                if (scriptsString == "")
                {
                    scriptsString = "// nothing here yet\r\nvar sadFace = true;";
                }
                Cache.Set(cacheKey, scriptsString);
            }

            return new HttpResult(scriptsString, "text/javascript");
        }
    }
}
