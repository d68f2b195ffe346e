/*
 * Self-hosted HttpListener ServiceStack application for the controller, which finds its services
 * in the assembly holding PerformSyncService. Configure wires in Razor views, logging, a
 * Json.NET-based serializer, an in-memory cache and credential login through SSOAuthProvider.
 * Every service call runs through a runner that compresses responses. ProcessRequest routes each
 * raw listener request to a ServiceStack handler and then closes the response.
 */
using System;
using System.Net;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceStackUtils.Serialization;
using Funq;
using ServiceStack.CacheAccess;
using ServiceStack.CacheAccess.Providers;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.ServiceModel.Serialization;
using ServiceStack.WebHost.Endpoints;
using ServiceStack.WebHost.Endpoints.Extensions;
using ServiceStack.WebHost.Endpoints.Support;
using ServiceStack.WebHost.Endpoints.Utils;
using Syvetix.Sync.Controller.Services;
using ServiceStack.Razor;
using Syvetix.Logging;


namespace Syvetix.Sync.Controller
{
    public class SyncControllerServiceAppHost : AppHostHttpListenerLongRunningBase
    {
        public SyncControllerServiceAppHost()
            : base("GSSyncControllerService", typeof(PerformSyncService).Assembly)
        {
        }

        public override void Configure(Container container)
        {
            Plugins.Add(new RazorFormat());
            LogConfigurator.ConfigureLogging(LogConfigurator.LogHostLocation.Local, "com.syvetix.sync", "com.syvetix.sync.controller", null);

            JsonDataContractSerializer.UseSerializer(new JsonNETServiceStackSerializer());

            // Auth sessions live in this in-process cache, so they are lost when the process
            // restarts.
            Register<ICacheClient>(new MemoryCacheClient { FlushOnDispose = false});

            // New sessions are ControllerSession instances, which SSOAuthProvider casts to;
            // sessions expire after 15 minutes. Unauthenticated requests to protected services go
            // to ~/login, and the auth service answers at /api/auth and /api/auth/{provider}.
            Plugins.Add(new AuthFeature(() => new ControllerSession(), new IAuthProvider[] { new SSOAuthProvider{ SessionExpiry = TimeSpan.FromMinutes(15)} }, "~/login")
            {
                ServiceRoutes = new System.Collections.Generic.Dictionary<Type, string[]> { { typeof(AuthService), new string[] { "/api/auth", "/api/auth/{provider}" } } }
            });

            SetConfig(new EndpointHostConfig
                          {
                              DefaultRedirectPath = "/app",
                          });
        }

        public override IServiceRunner<TRequest> CreateServiceRunner<TRequest>(ActionContext actionContext)
        {
            return new ServiceCompressor<TRequest>(this, actionContext);
        }

        private class ServiceCompressor<TRequest> : ServiceRunner<TRequest>
        {
            public ServiceCompressor(IAppHost appHost, ActionContext actionContext) : base(appHost, actionContext)
            {
            }

            public override object OnAfterExecute(IRequestContext requestContext, object response)
            {
                // ConfigScripts and ToolScripts responses, null responses and responses that are
                // already a CompressedResult pass through unchanged. Everything else becomes an
                // optimized result, compressed according to the request's accepted encodings.
                var bypassCompression = typeof (TRequest) == typeof (Controller.Services.App.ConfigurationScriptsService.ConfigScripts) || typeof (TRequest) == typeof (Controller.Services.App.ToolScriptsService.ToolScripts);
                return bypassCompression || response == null || response is CompressedResult ? base.OnAfterExecute(requestContext, response) : base.OnAfterExecute(requestContext, requestContext.ToOptimizedResult(response));
            }
        }
        
        protected override void ProcessRequest(HttpListenerContext context)
        {
            // Requests without a raw URL are dropped without writing or closing the response.
            if (string.IsNullOrEmpty(context.Request.RawUrl)) return;

            var operationName = context.Request.GetOperationName();
            var request = new HttpListenerRequestWrapper(operationName, context.Request);
            var response = new HttpListenerResponseWrapper(context.Response);

            var handler = CustomHttpHandlerFactory.GetHandler(
                request);
            var serviceStackHandler = handler as IServiceStackHttpHandler;
            if (serviceStackHandler == null)
            {
                throw new NotImplementedException(
                    "Cannot execute handler: " + handler + " at PathInfo: " + request.PathInfo);
            }

            // For REST routes the operation name is replaced by the request DTO type name of the
            // matched route, not the name taken from the URL.
            if (handler is RestHandler)
            {
                request.OperationName =
                    operationName = ((RestHandler)handler).RestPath.RequestType.Name;
            }

            serviceStackHandler.ProcessRequest(request, response, operationName);

            // Errors from closing after the request has been handled are swallowed so they don't
            // escape this method.
            try
            {
                response.Close();
            }
            catch
            {
                //swallow any knock on exceptions
            }
        }
    }
}
