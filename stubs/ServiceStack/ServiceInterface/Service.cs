// Stand-in for ServiceStack v3 (ServiceStack.ServiceInterface, .Auth): the service base, filter attributes,
// sessions (id in the "ss-id" cookie, object kept by reference in the ICacheClient) and credentials sign-in,
// written from this program's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ServiceStack.CacheAccess;
using ServiceStack.Common.Web;
using ServiceStack.ServiceClient.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.WebHost.Endpoints;
using ServiceStack.WebHost.Endpoints.Extensions;

namespace ServiceStack.ServiceInterface
{
    public interface IServiceBase
    {
        IHttpRequest Request { get; }
        IAuthSession GetSession(bool reload = false);
    }

    public class Service : IServiceBase, IDisposable
    {
        public IHttpRequest Request { get; set; }
        public ICacheClient Cache { get { return ((HttpListenerRequestWrapper)Request).Host.TryResolve<ICacheClient>(); } }
        public IAuthSession GetSession(bool reload = false) { return Request.GetSession(reload); }
        public T SessionAs<T>() where T : class, IAuthSession { return GetSession() as T; }

        public T ResolveService<T>() where T : Service
        {
            // A plain new instance with only Request copied across. ServiceStack resolves the
            // service through its IoC container, so constructor and property dependencies are
            // injected there but stay unset here.
            var service = Activator.CreateInstance<T>();
            service.Request = Request;
            return service;
        }

        public virtual void Dispose() { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class AuthenticateAttribute : Attribute { }

    public abstract class ResponseFilterAttribute : Attribute
    {
        public abstract void Execute(IHttpRequest req, IHttpResponse res, object responseDto);
    }

    /// <summary>One session object per request, taken by reference from the cache under the "ss-id" cookie's id.</summary>
    public static class SessionExtensions
    {
        internal const string SessionCookie = "ss-id";
        private const string SessionItem = "__session";

        private static string Key(string id) { return "urn:iauthsession:" + id; }

        private static ICacheClient Cache(IHttpRequest req) { return ((HttpListenerRequestWrapper)req).Host.TryResolve<ICacheClient>(); }

        public static string GetSessionId(this IHttpRequest req)
        {
            object id;
            // Only the temporary "ss-id" cookie is read. ServiceStack also issues a permanent
            // "ss-pid" cookie and picks between the two by the "ss-opt" cookie, which is how
            // RememberMe takes effect. Auth.RememberMe is ignored here.
            return req.Items.TryGetValue(SessionCookie, out id) ? (string)id : ((HttpListenerRequestWrapper)req).GetCookieValue(SessionCookie);
        }

        public static IAuthSession GetSession(this IHttpRequest req, bool reload = false)
        {
            object cached;
            if (!reload && req.Items.TryGetValue(SessionItem, out cached)) return (IAuthSession)cached;
            var feature = ((HttpListenerRequestWrapper)req).Host.AuthFeature;
            var session = Cache(req).Get<IAuthSession>(Key(req.GetSessionId()))
                ?? (feature != null ? feature.SessionFactory() : new AuthUserSession());
            session.Id = req.GetSessionId();
            req.Items[SessionItem] = session;
            return session;
        }

        public static void SaveSession(this IHttpRequest req, IAuthSession session, TimeSpan? expiresIn = null)
        {
            // With no expiry given, the session stays in the cache with no time limit.
            // ServiceStack applies a default session expiry of two weeks instead.
            if (expiresIn.HasValue) Cache(req).Set(Key(session.Id), session, expiresIn.Value);
            else Cache(req).Set(Key(session.Id), session);
            req.Items[SessionItem] = session;
        }

        public static void RemoveSession(this IHttpRequest req)
        {
            Cache(req).Remove(Key(req.GetSessionId()));
            req.Items.Remove(SessionItem);
        }
    }
}

namespace ServiceStack.ServiceInterface.Auth
{
    public interface IAuthSession
    {
        string Id { get; set; }
        string UserName { get; set; }
        bool IsAuthenticated { get; set; }
    }

    public class AuthUserSession : IAuthSession
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public bool IsAuthenticated { get; set; }
    }

    public class Auth : IReturn<AuthResponse>
    {
        public string provider { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? RememberMe { get; set; }
    }

    public class AuthResponse
    {
        public string SessionId { get; set; }
        public string UserName { get; set; }
        public string ReferrerUrl { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

    public interface IAuthProvider
    {
        string Provider { get; }
        object Authenticate(IServiceBase authService, IAuthSession session, Auth request);
    }

    public class CredentialsAuthProvider : IAuthProvider
    {
        public static string Name = "credentials";
        public string Provider { get { return Name; } }
        public TimeSpan? SessionExpiry { get; set; }

        public virtual bool TryAuthenticate(IServiceBase authService, string userName, string password)
        {
            // Always rejects in this stub; a subclass has to override it. ServiceStack's version
            // checks the credentials against the registered user-auth repository.
            return false;
        }

        /// <summary>Signs the session in when TryAuthenticate accepts the user; a new user name starts a fresh session.</summary>
        public virtual object Authenticate(IServiceBase authService, IAuthSession session, Auth request)
        {
            if (session.IsAuthenticated && session.UserName != request.UserName)
            {
                authService.Request.RemoveSession();
                session = authService.GetSession();
            }
            if (!TryAuthenticate(authService, request.UserName, request.Password))
                throw new HttpError(HttpStatusCode.Unauthorized, "Invalid UserName or Password");
            session.UserName = request.UserName;
            session.IsAuthenticated = true;
            authService.Request.SaveSession(session, SessionExpiry);
            return new AuthResponse { SessionId = session.Id, UserName = request.UserName };
        }
    }

    public class AuthFeature : IPlugin
    {
        public AuthFeature(Func<IAuthSession> sessionFactory, IAuthProvider[] authProviders, string htmlRedirect = "~/login")
        {
            SessionFactory = sessionFactory;
            Providers = authProviders;
            HtmlRedirect = htmlRedirect;
            ServiceRoutes = new Dictionary<Type, string[]> { { typeof(AuthService), new[] { "/auth", "/auth/{provider}" } } };
        }

        internal Func<IAuthSession> SessionFactory { get; private set; }
        internal IAuthProvider[] Providers { get; private set; }
        internal string HtmlRedirect { get; private set; }
        public Dictionary<Type, string[]> ServiceRoutes { get; set; }

        public void Register(IAppHost appHost)
        {
            var host = (AppHostHttpListenerBase)appHost;
            host.AuthFeature = this;
            foreach (var route in ServiceRoutes) host.RegisterService(route.Key, route.Value);
        }
    }

    public class AuthService : Service
    {
        public object Any(Auth request)
        {
            // A provider of "logout" reaches the lookup below and gives 404 unless such a provider
            // is registered. ServiceStack's AuthService treats "logout" itself, removing the
            // session.
            var name = request.provider ?? CredentialsAuthProvider.Name;
            var provider = ((HttpListenerRequestWrapper)Request).Host.AuthFeature.Providers
                .FirstOrDefault(p => string.Equals(p.Provider, name, StringComparison.OrdinalIgnoreCase));
            if (provider == null) throw new HttpError(HttpStatusCode.NotFound, "No configuration was added for provider '" + name + "'");
            return provider.Authenticate(this, GetSession(), request);
        }
    }
}

namespace ServiceStack.Razor
{
    /// <summary>Turns on views: HTML requests get Views/{name}.cshtml|.html as they stand (see RestHandler).</summary>
    public class RazorFormat : IPlugin
    {
        public void Register(IAppHost appHost) { ((AppHostHttpListenerBase)appHost).ViewsEnabled = true; }
    }
}
