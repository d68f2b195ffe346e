// Stand-in for ServiceStack v3 (ServiceStack.WebHost.Endpoints): an HttpListener host written from this program's
// callers. Routes come from the request DTOs' [Route]s plus /json/reply/{TypeName}; handlers are the services'
// Get/Post/Put/Delete/Any methods; paths matching no route are served as files found beside the exe.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Web;
using Funq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServiceStack.CacheAccess;
using ServiceStack.CacheAccess.Providers;
using ServiceStack.Common.Web;
using ServiceStack.ServiceClient.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.ServiceModel.Serialization;
using ServiceStack.WebHost.Endpoints.Extensions;
using ServiceStack.WebHost.Endpoints.Support;

namespace ServiceStack.WebHost.Endpoints
{
    public interface IPlugin
    {
        void Register(IAppHost appHost);
    }

    public interface IAppHost
    {
        void Register<T>(T instance);
        T TryResolve<T>();
    }

    public class EndpointHostConfig
    {
        public string DefaultRedirectPath { get; set; }
    }

    public abstract class AppHostHttpListenerBase : IAppHost
    {
        [ThreadStatic] internal static AppHostHttpListenerBase Current;
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(AppHostHttpListenerBase));
        private readonly Assembly[] assemblies;
        private HttpListener listener;
        internal string BasePath = "/";
        internal readonly List<RestPath> Routes = new List<RestPath>();
        internal readonly Dictionary<Type, Dictionary<string, MethodInfo>> Actions = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        internal AuthFeature AuthFeature;
        internal bool ViewsEnabled;

        protected AppHostHttpListenerBase() : this(null, new Assembly[0]) { }

        protected AppHostHttpListenerBase(string serviceName, params Assembly[] assembliesWithServices)
        {
            assemblies = assembliesWithServices;
            Container = new Container();
            Plugins = new List<IPlugin>();
            Config = new EndpointHostConfig();
        }

        public Container Container { get; private set; }
        public List<IPlugin> Plugins { get; private set; }
        public EndpointHostConfig Config { get; private set; }

        public abstract void Configure(Container container);

        public void Register<T>(T instance) { Container.Register(instance); }
        public T TryResolve<T>() { return Container.TryResolve<T>(); }
        public void SetConfig(EndpointHostConfig config) { Config = config; }

        public virtual void Init()
        {
            Configure(Container);
            if (TryResolve<ICacheClient>() == null) Register<ICacheClient>(new MemoryCacheClient());
            foreach (var plugin in Plugins) plugin.Register(this);
            foreach (var type in assemblies.SelectMany(LoadableTypes).Where(t => typeof(Service).IsAssignableFrom(t) && !t.IsAbstract))
                RegisterService(type);
        }

        private static IEnumerable<Type> LoadableTypes(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        internal void RegisterService(Type serviceType, params string[] extraPaths)
        {
            foreach (var m in serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                var verb = m.Name.ToUpperInvariant();
                if (m.GetParameters().Length != 1 || !new[] { "GET", "POST", "PUT", "DELETE", "ANY" }.Contains(verb)) continue;
                var dto = m.GetParameters()[0].ParameterType;
                Dictionary<string, MethodInfo> verbs;
                if (!Actions.TryGetValue(dto, out verbs))
                {
                    Actions[dto] = verbs = new Dictionary<string, MethodInfo>();
                    var routes = (RouteAttribute[])dto.GetCustomAttributes(typeof(RouteAttribute), true);
                    foreach (var r in routes) Routes.Add(new RestPath(dto, r.Path, r.Verbs, 1));
                    foreach (var p in extraPaths) Routes.Add(new RestPath(dto, p, null, 1));
                    // Where two DTOs share a name, /json/reply/{Name} goes to the one that has no [Route].
                    Routes.Add(new RestPath(dto, "/json/reply/" + dto.Name, null, routes.Length == 0 ? 1 : 0));
                }
                verbs[verb] = m;
            }
        }

        public virtual IServiceRunner<TRequest> CreateServiceRunner<TRequest>(ActionContext actionContext)
        {
            return new ServiceRunner<TRequest>(this, actionContext);
        }

        internal object Run<TRequest>(ActionContext action, IRequestContext ctx, object service, object request)
        {
            return CreateServiceRunner<TRequest>(action).Process(ctx, service, (TRequest)request);
        }

        public virtual void Start(string urlBase)
        {
            BasePath = new Uri(urlBase.Replace("://+", "://h").Replace("://*", "://h")).AbsolutePath;
            listener = new HttpListener();
            listener.Prefixes.Add(urlBase);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            var l = listener;
            while (l.IsListening)
            {
                HttpListenerContext context;
                try { context = l.GetContext(); }
                catch { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            Current = this;
            try { ProcessRequest(context); }
            catch (Exception ex)
            {
                Log.Error("Error processing " + context.Request.RawUrl, ex);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
            }
        }

        protected virtual void ProcessRequest(HttpListenerContext context)
        {
            var operationName = context.Request.GetOperationName();
            var request = new HttpListenerRequestWrapper(operationName, context.Request);
            var response = new HttpListenerResponseWrapper(context.Response);
            var handler = Utils.CustomHttpHandlerFactory.GetHandler(request);
            if (handler is RestHandler) request.OperationName = operationName = ((RestHandler)handler).RestPath.RequestType.Name;
            handler.ProcessRequest(request, response, operationName);
            response.Close();
        }

        public virtual void Stop()
        {
            if (listener == null) return;
            listener.Stop();
            listener.Close();
            listener = null;
        }
    }

    /// <summary>Same host; every request already runs on its own pool thread.</summary>
    public abstract class AppHostHttpListenerLongRunningBase : AppHostHttpListenerBase
    {
        protected AppHostHttpListenerLongRunningBase(string serviceName, params Assembly[] assembliesWithServices)
            : base(serviceName, assembliesWithServices) { }
    }
}

namespace ServiceStack.WebHost.Endpoints.Extensions
{
    public static class HttpListenerRequestExtensions
    {
        public static string GetOperationName(this HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath;
            return Uri.UnescapeDataString(path.Substring(path.LastIndexOf('/') + 1));
        }
    }

    public class HttpListenerRequestWrapper : IHttpRequest
    {
        private string body;

        public HttpListenerRequestWrapper(string operationName, HttpListenerRequest request)
        {
            Host = AppHostHttpListenerBase.Current;
            Request = request;
            OperationName = operationName;
            Items = new Dictionary<string, object>();
            var path = request.Url.AbsolutePath;
            var basePath = Host != null ? Host.BasePath.TrimEnd('/') : "";
            PathInfo = path.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) ? path.Substring(basePath.Length) : path;
            if (!PathInfo.StartsWith("/")) PathInfo = "/" + PathInfo;
        }

        internal AppHostHttpListenerBase Host { get; private set; }
        public HttpListenerRequest Request { get; private set; }
        public string OperationName { get; set; }
        public string PathInfo { get; private set; }
        public string HttpMethod { get { return Request.HttpMethod; } }
        public NameValueCollection Headers { get { return Request.Headers; } }
        public NameValueCollection QueryString { get { return Request.QueryString; } }
        public Dictionary<string, object> Items { get; private set; }

        public string GetCookieValue(string name)
        {
            var c = Request.Cookies[name];
            return c != null ? c.Value : null;
        }

        internal string Body
        {
            get
            {
                if (body == null)
                    using (var r = new StreamReader(Request.InputStream, Request.ContentEncoding ?? Encoding.UTF8)) body = r.ReadToEnd();
                return body;
            }
        }
    }

    public class HttpListenerResponseWrapper : IHttpResponse
    {
        public HttpListenerResponseWrapper(HttpListenerResponse response) { Response = response; }

        public HttpListenerResponse Response { get; private set; }
        public int StatusCode { get { return Response.StatusCode; } set { Response.StatusCode = value; } }
        public string StatusDescription { get { return Response.StatusDescription; } set { Response.StatusDescription = value; } }
        public string ContentType { get { return Response.ContentType; } set { Response.ContentType = value; } }
        public void AddHeader(string name, string value) { Response.AddHeader(name, value); }
        public void Close() { Response.Close(); }

        internal void Write(byte[] bytes)
        {
            Response.ContentLength64 = bytes.Length;
            Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace ServiceStack.WebHost.Endpoints.Utils
{
    public static class CustomHttpHandlerFactory
    {
        /// <summary>A matching route, else a file beside the exe (GET), else the default redirect for "/", else 404.</summary>
        public static IServiceStackHttpHandler GetHandler(IHttpRequest request)
        {
            var req = (HttpListenerRequestWrapper)request;
            var host = req.Host;
            var segments = RestPath.Split(req.PathInfo);
            foreach (var route in host.Routes.OrderByDescending(r => r.Score))
            {
                var vars = route.Match(req.HttpMethod, segments);
                if (vars != null) return new RestHandler { RestPath = route, PathVariables = vars };
            }
            var root = AppDomain.CurrentDomain.BaseDirectory;
            var file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(req.PathInfo).TrimStart('/')));
            if (req.HttpMethod == "GET" && file.StartsWith(root) && File.Exists(file)) return new StaticFileHandler { FilePath = file };
            if (segments.Length == 0 && host.Config.DefaultRedirectPath != null) return new RedirectHandler { Location = host.BasePath.TrimEnd('/') + host.Config.DefaultRedirectPath };
            return new RedirectHandler();
        }
    }
}

namespace ServiceStack.WebHost.Endpoints.Support
{
    public class RestPath
    {
        private readonly string[] segments;
        private readonly string verbs;

        public RestPath(Type requestType, string path, string verbs, int priority)
        {
            RequestType = requestType;
            segments = Split(path);
            this.verbs = verbs;
            Score = segments.Count(s => !s.StartsWith("{")) * 10 + priority;
        }

        public Type RequestType { get; private set; }
        internal int Score { get; private set; }

        internal static string[] Split(string path)
        {
            return path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
        }

        internal Dictionary<string, string> Match(string httpMethod, string[] path)
        {
            if (verbs != null && verbs.IndexOf(httpMethod, StringComparison.OrdinalIgnoreCase) < 0) return null;
            var wildcard = segments.Length > 0 && segments[segments.Length - 1].EndsWith("*}");
            if (wildcard ? path.Length < segments.Length - 1 : path.Length != segments.Length) return null;
            var vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < segments.Length; i++)
            {
                var s = segments[i];
                if (!s.StartsWith("{")) { if (!string.Equals(s, path[i], StringComparison.OrdinalIgnoreCase)) return null; continue; }
                var name = s.Trim('{', '}', '*');
                vars[name] = wildcard && i == segments.Length - 1 ? string.Join("/", path.Skip(i)) : path[i];
            }
            return vars;
        }
    }

    /// <summary>Answers 404, or redirects when a location is set.</summary>
    public class RedirectHandler : IServiceStackHttpHandler
    {
        public string Location { get; set; }

        public void ProcessRequest(IHttpRequest httpReq, IHttpResponse httpRes, string operationName)
        {
            httpRes.StatusCode = Location == null ? 404 : 302;
            if (Location != null) httpRes.AddHeader("Location", Location);
        }
    }

    public class StaticFileHandler : IServiceStackHttpHandler
    {
        public string FilePath { get; set; }

        public void ProcessRequest(IHttpRequest httpReq, IHttpResponse httpRes, string operationName)
        {
            httpRes.ContentType = MimeMapping.GetMimeMapping(FilePath);
            ((HttpListenerResponseWrapper)httpRes).Write(File.ReadAllBytes(FilePath));
        }
    }
}

namespace ServiceStack.WebHost.Endpoints
{
    public class RestHandler : IServiceStackHttpHandler
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(RestHandler));
        private static readonly MethodInfo RunMethod = typeof(AppHostHttpListenerBase).GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Instance);
        public RestPath RestPath { get; set; }
        internal Dictionary<string, string> PathVariables { get; set; }

        public void ProcessRequest(IHttpRequest httpReq, IHttpResponse httpRes, string operationName)
        {
            var req = (HttpListenerRequestWrapper)httpReq;
            var res = (HttpListenerResponseWrapper)httpRes;
            var host = req.Host;
            var type = RestPath.RequestType;
            try
            {
                if (req.GetCookieValue(SessionExtensions.SessionCookie) == null)
                {
                    req.Items[SessionExtensions.SessionCookie] = Guid.NewGuid().ToString("N");
                    // Only the temporary "ss-id" cookie is issued here. ServiceStack's session
                    // feature also issues "ss-pid".
                    res.AddHeader("Set-Cookie", SessionExtensions.SessionCookie + "=" + req.Items[SessionExtensions.SessionCookie] + "; path=/; HttpOnly");
                }
                var dto = Bind(req, type);
                var verbs = host.Actions[type];
                MethodInfo method;
                if (!verbs.TryGetValue(req.HttpMethod, out method) && !verbs.TryGetValue("ANY", out method))
                    throw new HttpError(HttpStatusCode.MethodNotAllowed, "Could not find method named " + req.HttpMethod + "(" + type.Name + ") or Any(" + type.Name + ")");
                var attrs = method.GetCustomAttributes(true).Concat(method.ReflectedType.GetCustomAttributes(true)).ToList();
                foreach (var view in attrs.OfType<DefaultViewAttribute>().Take(1)) req.Items["View"] = view.View;
                if (attrs.OfType<AuthenticateAttribute>().Any() && !req.GetSession().IsAuthenticated)
                {
                    var login = host.AuthFeature != null ? host.AuthFeature.HtmlRedirect : null;
                    if (login == null || !RequestContextExtensions.WantsHtml(req)) throw new HttpError(HttpStatusCode.Unauthorized, "Unauthorized");
                    new RedirectHandler { Location = host.BasePath.TrimEnd('/') + login.TrimStart('~') }.ProcessRequest(req, res, operationName);
                    return;
                }
                object response;
                using (var service = (Service)Activator.CreateInstance(method.ReflectedType))
                {
                    service.Request = req;
                    var action = new ActionContext { RequestType = type, Method = method };
                    try { response = RunMethod.MakeGenericMethod(type).Invoke(host, new[] { action, new RequestContext(req, res), service, dto }); }
                    catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
                }
                // Only ResponseFilterAttributes on the method or service class run, and only after
                // the service returns. Global request and response filters and
                // RequestFilterAttributes, which ServiceStack runs around the service, are never
                // called.
                foreach (var filter in attrs.OfType<ResponseFilterAttribute>()) filter.Execute(req, res, response);
                Write(req, res, response);
            }
            catch (Exception ex)
            {
                Log.Warn("Error in " + req.HttpMethod + " " + req.PathInfo, ex);
                WriteError(res, ex);
            }
        }

        /// <summary>The JSON body (or form), then query string and path variables, bind to the request DTO.</summary>
        private object Bind(HttpListenerRequestWrapper req, Type type)
        {
            var body = req.Body;
            var form = (req.Request.ContentType ?? "").Contains("form-urlencoded");
            var dto = body.Trim().Length > 0 && !form ? JsonDataContractDeserializer.Instance.DeserializeFromString(body, type) : null;
            dto = dto ?? Activator.CreateInstance(type);
            var values = new NameValueCollection();
            if (form) values.Add(HttpUtility.ParseQueryString(body));
            if (req.QueryString != null) values.Add(req.QueryString);
            foreach (var v in PathVariables) values[v.Key] = v.Value;
            foreach (string key in values)
            {
                var prop = key == null ? null : type.GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                var value = values[key];
                if (prop == null || !prop.CanWrite || string.IsNullOrEmpty(value)) continue;
                prop.SetValue(dto, ConvertValue(value, prop.PropertyType), null);
            }
            return dto;
        }

        private static object ConvertValue(string value, Type type)
        {
            if (type == typeof(string)) return value;
            if (value.StartsWith("{") || value.StartsWith("[") || value.StartsWith("\"")) return JsonDataContractDeserializer.Instance.DeserializeFromString(value, type);
            var list = typeof(System.Collections.IEnumerable).IsAssignableFrom(type);
            return (list ? (JToken)new JArray(value.Split(',')) : new JValue(value)).ToObject(type);
        }

        private void Write(HttpListenerRequestWrapper req, HttpListenerResponseWrapper res, object response)
        {
            if (response is Exception) { WriteError(res, (Exception)response); return; }
            object view;
            // An HTML request with no matching view, or with views off, falls through and gets
            // JSON. ServiceStack's HtmlFormat would instead render an HTML page of the response.
            if (req.Host.ViewsEnabled && RequestContextExtensions.WantsHtml(req) && !(response is HttpResult) && req.Items.TryGetValue("View", out view))
            {
                var html = FindView(view as string);
                object template;
                var layout = req.Items.TryGetValue("Template", out template) ? FindView(template as string) : null;
                if (html != null)
                {
                    res.ContentType = "text/html; charset=utf-8";
                    res.Write(Encoding.UTF8.GetBytes(layout != null ? layout.Replace("@RenderBody()", html) : html));
                    return;
                }
            }
            var compressed = response as CompressedResult;
            var result = response as HttpResult;
            if (response == null) res.StatusCode = 204;
            else if (compressed != null)
            {
                res.ContentType = compressed.ContentType;
                res.AddHeader("Content-Encoding", compressed.CompressionType);
                res.Write(compressed.Contents);
            }
            else if (result != null)
            {
                res.StatusCode = (int)result.StatusCode;
                res.ContentType = result.ContentType;
                var bytes = result.Response as byte[];
                var text = result.Response as string;
                res.Write(bytes ?? Encoding.UTF8.GetBytes(text ?? JsonDataContractSerializer.Instance.SerializeToString(result.Response)));
            }
            else
            {
                // Always JSON, whatever the Accept header or a ?format= parameter asks for.
                // ServiceStack picks the serializer by content negotiation.
                res.ContentType = "application/json; charset=utf-8";
                res.Write(Encoding.UTF8.GetBytes(JsonDataContractSerializer.Instance.SerializeToString(response)));
            }
        }

        /// <summary>Views/{name}.cshtml or Views/{name}.html beside the exe (name matched in any case), as it stands.</summary>
        private static string FindView(string name)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Views");
            if (string.IsNullOrEmpty(name) || !Directory.Exists(dir)) return null;
            var file = new[] { ".cshtml", ".html" }.SelectMany(ext => Directory.GetFiles(dir).Where(f => string.Equals(Path.GetFileName(f), name + ext, StringComparison.OrdinalIgnoreCase))).FirstOrDefault();
            return file != null ? File.ReadAllText(file) : null;
        }

        /// <summary>The status (HttpError's, else 500) with the message as its description and a JSON ResponseStatus body.</summary>
        internal static void WriteError(HttpListenerResponseWrapper res, Exception ex)
        {
            res.StatusCode = ex is HttpError ? (int)((HttpError)ex).StatusCode : 500;
            var description = new string((ex.Message ?? "").Split('\r', '\n')[0].Where(c => c >= ' ' && c < 127).Take(200).ToArray());
            if (description.Length > 0) res.StatusDescription = description;
            res.ContentType = "application/json; charset=utf-8";
            // The stack trace is always sent to the client. ServiceStack includes it only when its
            // debug mode is on.
            var status = new ResponseStatus { ErrorCode = ex.GetType().Name, Message = ex.Message, StackTrace = ex.StackTrace };
            res.Write(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { ResponseStatus = status })));
        }
    }
}
