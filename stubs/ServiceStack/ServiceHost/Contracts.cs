// Stand-in for ServiceStack v3 (ServiceStack.ServiceHost, ServiceStack.Common.Web): request markers, route
// attribute, the request/response abstractions and the service runner, written from this program's callers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Text;
using ServiceStack.Common.Web;
using ServiceStack.ServiceModel.Serialization;
using ServiceStack.WebHost.Endpoints;

namespace ServiceStack.ServiceHost
{
    public interface IReturn { }
    public interface IReturn<T> : IReturn { }
    public interface IReturnVoid : IReturn { }

    /// <summary>
    /// An attribute with no behaviour of its own: only RestHandler's check for its presence
    /// enforces sign-in. In ServiceStack it is a request filter that checks the session itself and
    /// honours its provider and verb arguments, which this stub lacks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }
        public RouteAttribute(string path, string verbs) { Path = path; Verbs = verbs; }
        public string Path { get; set; }
        public string Verbs { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DefaultViewAttribute : Attribute
    {
        public DefaultViewAttribute(string view) { View = view; }
        public string View { get; set; }
    }

    public interface IHttpRequest
    {
        string OperationName { get; set; }
        string HttpMethod { get; }
        string PathInfo { get; }
        NameValueCollection Headers { get; }
        NameValueCollection QueryString { get; }
        Dictionary<string, object> Items { get; }
    }

    public interface IHttpResponse
    {
        int StatusCode { get; set; }
        string StatusDescription { get; set; }
        string ContentType { get; set; }
        void AddHeader(string name, string value);
        void Close();
    }

    public interface IRequestContext
    {
        IHttpRequest Request { get; }
        IHttpResponse Response { get; }
    }

    public class RequestContext : IRequestContext
    {
        public RequestContext(IHttpRequest req, IHttpResponse res) { Request = req; Response = res; }
        public IHttpRequest Request { get; private set; }
        public IHttpResponse Response { get; private set; }
    }

    public static class RequestContextExtensions
    {
        /// <summary>Serializes to JSON and gzips/deflates it when the request accepts that; HTML requests are left for the view.</summary>
        public static object ToOptimizedResult<T>(this IRequestContext ctx, T dto)
        {
            var req = ctx.Request;
            var enc = (req.Headers["Accept-Encoding"] ?? "").ToLowerInvariant();
            var type = enc.Contains("gzip") ? "gzip" : enc.Contains("deflate") ? "deflate" : null;
            if (type == null || WantsHtml(req) || (object)dto is Exception || (object)dto is HttpResult) return dto;
            var ms = new MemoryStream();
            using (var z = type == "gzip" ? (Stream)new GZipStream(ms, CompressionMode.Compress) : new DeflateStream(ms, CompressionMode.Compress))
            {
                // The payload is always JSON here, whatever the request asked for. ServiceStack
                // serializes to the request's negotiated response content type (JSON, XML, JSV and
                // so on) before compressing.
                var bytes = Encoding.UTF8.GetBytes(JsonDataContractSerializer.Instance.SerializeToString<object>(dto));
                z.Write(bytes, 0, bytes.Length);
            }
            return new CompressedResult(ms.ToArray(), type, "application/json");
        }

        internal static bool WantsHtml(IHttpRequest req)
        {
            return (req.Headers["Accept"] ?? "").IndexOf("text/html", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public interface IServiceStackHttpHandler
    {
        void ProcessRequest(IHttpRequest httpReq, IHttpResponse httpRes, string operationName);
    }

    public class ActionContext
    {
        public Type RequestType { get; set; }
        public MethodInfo Method { get; set; }
    }

    public interface IServiceRunner<TRequest>
    {
        object Process(IRequestContext requestContext, object service, TRequest request);
    }

    public class ServiceRunner<TRequest> : IServiceRunner<TRequest>
    {
        protected readonly IAppHost AppHost;
        protected readonly ActionContext ActionContext;

        public ServiceRunner(IAppHost appHost, ActionContext actionContext)
        {
            AppHost = appHost;
            ActionContext = actionContext;
        }

        public virtual object Process(IRequestContext requestContext, object service, TRequest request)
        {
            object response;
            try
            {
                // Only this call and OnAfterExecute run here; this stub has no OnBeforeExecute
                // hook.
                response = ActionContext.Method.Invoke(service, new object[] { request });
            }
            catch (TargetInvocationException ex)
            {
                // A service exception escapes to RestHandler instead of being handed to a
                // HandleException hook, as ServiceStack's runner does, and that hook is where
                // ServiceStack turns it into an error response.
                throw ex.InnerException;
            }
            return OnAfterExecute(requestContext, response);
        }

        public virtual object OnAfterExecute(IRequestContext requestContext, object response)
        {
            return response;
        }
    }
}

namespace ServiceStack.Common.Web
{
    public class HttpResult
    {
        public HttpResult(object response, string contentType) { Response = response; ContentType = contentType; StatusCode = HttpStatusCode.OK; }
        public object Response { get; set; }
        public string ContentType { get; set; }
        public HttpStatusCode StatusCode { get; set; }
    }

    public class HttpError : Exception
    {
        public HttpError(HttpStatusCode statusCode, Exception innerException) : base(innerException.Message, innerException) { StatusCode = statusCode; }
        public HttpError(HttpStatusCode statusCode, string message) : base(message) { StatusCode = statusCode; }
        public HttpStatusCode StatusCode { get; set; }
    }

    public class CompressedResult
    {
        public CompressedResult(byte[] contents, string compressionType, string contentType)
        {
            Contents = contents; CompressionType = compressionType; ContentType = contentType;
        }
        public byte[] Contents { get; private set; }
        public string CompressionType { get; private set; }
        public string ContentType { get; private set; }
    }
}
