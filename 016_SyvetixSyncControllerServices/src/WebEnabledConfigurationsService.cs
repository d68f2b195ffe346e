/*
 * Lists every available sync configuration type that implements IWebEnabledConfiguration. For each
 * one it records the package name, the assembly-qualified type name, the view HTML from its web
 * module and a JSON copy of a newly constructed instance. The list is built once and kept in the
 * service cache under a fixed key. Any failure is logged and returned as an HTTP 500 error, and
 * nothing is cached in that case. The request and response classes are nested inside the service,
 * and the request is routed at /api/webenabledconfigs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using log4net;
using Newtonsoft.Json;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services
{
    public class WebEnabledConfigurationsService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The cached value is the List itself, which is copied into a new array for each response.
        /// </summary>
        private const string cacheKey = "web-enabled-configs";
        public object Get(WebEnabledConfigurations request)
        {
            try
            {
                var response = new WebEnabledConfigurationsResponse();
                var configInfo = Cache.Get<List<WebEnabledConfigurationInfo>>(cacheKey);

                if (configInfo == null)
                {
                    configInfo = new List<WebEnabledConfigurationInfo>();
                    var configTypes = SyncConfigurationBase.GetAvailableConfigurationTypes();
                    foreach (var configType in configTypes)
                    {
                        if (configType.GetInterfaces().Contains(typeof(IWebEnabledConfiguration)))
                        {
                            // The type needs a public parameterless constructor. The cast to
                            // SyncConfigurationBase below throws if the type does not derive from
                            // it, and that ends the whole request in the catch.
                            var config = Activator.CreateInstance(configType);
                            var iConfig = (IWebEnabledConfiguration)config;
                            // The assembly-qualified name lets Type.GetType resolve the type from
                            // another assembly. Serializing a new instance captures its default
                            // values, and PreserveReferencesHandling.Objects adds $id markers so
                            // an object shared within the graph is written once and referenced
                            // after that.
                            configInfo.Add(new WebEnabledConfigurationInfo
                            {
                                Name = ((SyncConfigurationBase)config).PackageName,
                                ConfigTypeFullName = configType.AssemblyQualifiedName,
                                ViewHtml = iConfig.GetWebModule().GetViewHtml(),
                                EmptyConfigJson = JsonConvert.SerializeObject(config, Formatting.None, new JsonSerializerSettings
                                {
                                    PreserveReferencesHandling = PreserveReferencesHandling.Objects
                                }),
                            });
                        }
                    }

                    // The cache is set only after every type has been processed without error.
                    Cache.Set(cacheKey, configInfo);
                }

                response.Configs = configInfo.ToArray();
                return response;
            }
            catch (Exception ex)
            {
                log.Warn("There was an error getting web enabled configurations", ex);
                // The exception is wrapped in a 500 response rather than rethrown.
                return new HttpError(HttpStatusCode.InternalServerError, ex);
            }
        }

        /// <summary>
        /// This request class has no fields, and requests to this route are handled by Get.
        /// </summary>
        [Route("/api/webenabledconfigs")]
        public class WebEnabledConfigurations : IReturn<WebEnabledConfigurationsResponse>
        {
        }
        /// <summary>
        /// Configs is the only payload of this response.
        /// </summary>
        public class WebEnabledConfigurationsResponse
        {
            public WebEnabledConfigurationInfo[] Configs { get; set; }


        }
        public class WebEnabledConfigurationInfo
        {
            public string ViewHtml { get; set; }
            public string EmptyConfigJson { get; set; }
            public string ConfigTypeFullName { get; set; }
            public string Name { get; set; }
        }
    }
}
