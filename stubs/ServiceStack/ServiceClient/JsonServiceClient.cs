// Stand-in for ServiceStack v3 (ServiceStack.ServiceClient.Web): a JSON client written from this program's
// callers; requests go out through HttpWebRequest, cookies (the session) are kept per client instance.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceModel.Serialization;

namespace ServiceStack.ServiceClient.Web
{
    public delegate object StreamDeserializerDelegate(Type type, Stream fromStream);

    public class ResponseStatus
    {
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }

    public class WebServiceException : Exception
    {
        public WebServiceException(string message, Exception innerException) : base(message, innerException) { }
        public int StatusCode { get; set; }
        public string ResponseBody { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

    public class JsonServiceClient : IDisposable
    {
        private CookieContainer cookies = new CookieContainer();

        public JsonServiceClient() { }
        public JsonServiceClient(string baseUri) { SetBaseUri(baseUri); }

        public string BaseUri { get; set; }
        public TimeSpan? Timeout { get; set; }
        public IWebProxy Proxy { get; set; }

        public void SetBaseUri(string baseUri) { BaseUri = baseUri; }

        public virtual StreamDeserializerDelegate StreamDeserializer
        {
            // Responses here are read through JsonDataContractDeserializer, meaning the installed
            // ITextSerializer or Newtonsoft.Json, and request bodies are written the same way.
            // ServiceStack's JsonServiceClient uses ServiceStack.Text's JsonSerializer for both.
            get { return JsonDataContractDeserializer.Instance.DeserializeFromStream; }
        }

        public TResponse Get<TResponse>(IReturn<TResponse> request) { return Send<TResponse>("GET", ToUrl("GET", request), request); }
        public TResponse Get<TResponse>(object request) { return Send<TResponse>("GET", ToUrl("GET", request), request); }
        public void Get(IReturnVoid request) { Send<object>("GET", ToUrl("GET", request), request); }
        public TResponse Post<TResponse>(IReturn<TResponse> request) { return Send<TResponse>("POST", ToUrl("POST", request), request); }
        public TResponse Post<TResponse>(object request) { return Send<TResponse>("POST", ToUrl("POST", request), request); }
        public void Post(IReturnVoid request) { Send<object>("POST", ToUrl("POST", request), request); }
        public TResponse Put<TResponse>(IReturn<TResponse> request) { return Send<TResponse>("PUT", ToUrl("PUT", request), request); }
        public TResponse Put<TResponse>(object request) { return Send<TResponse>("PUT", ToUrl("PUT", request), request); }
        public void Put(IReturnVoid request) { Send<object>("PUT", ToUrl("PUT", request), request); }
        public TResponse Delete<TResponse>(IReturn<TResponse> request) { return Send<TResponse>("DELETE", ToUrl("DELETE", request), request); }
        public TResponse Delete<TResponse>(object request) { return Send<TResponse>("DELETE", ToUrl("DELETE", request), request); }
        public void Delete(IReturnVoid request) { Send<object>("DELETE", ToUrl("DELETE", request), request); }

        /// <summary>
        /// This stub always passes default(TResponse) to onError. ServiceStack's async client first
        /// tries to deserialize the error response body as TResponse and passes that instead.
        /// </summary>
        public void PostAsync<TResponse>(IReturn<TResponse> request, Action<TResponse> onSuccess, Action<TResponse, Exception> onError)
        {
            var url = ToUrl("POST", request);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                TResponse response;
                try { response = Send<TResponse>("POST", url, request); }
                catch (Exception ex) { if (onError != null) onError(default(TResponse), ex); return; }
                if (onSuccess != null) onSuccess(response);
            });
        }

        public virtual TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            var url = relativeOrAbsoluteUrl.Contains("://") ? relativeOrAbsoluteUrl
                : (BaseUri ?? "").TrimEnd('/') + "/" + relativeOrAbsoluteUrl.TrimStart('/');
            var web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = httpMethod;
            web.Accept = "application/json";
            web.CookieContainer = cookies;
            web.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            if (Proxy != null) web.Proxy = Proxy;
            if (Timeout.HasValue) web.Timeout = web.ReadWriteTimeout = (int)Timeout.Value.TotalMilliseconds;
            if ((httpMethod == "POST" || httpMethod == "PUT") && request != null)
            {
                var body = Encoding.UTF8.GetBytes(JsonDataContractSerializer.Instance.SerializeToString(request));
                web.ContentType = "application/json";
                web.ContentLength = body.Length;
                using (var s = web.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            try
            {
                using (var res = (HttpWebResponse)web.GetResponse())
                using (var s = res.GetResponseStream())
                {
                    var ms = new MemoryStream();
                    s.CopyTo(ms);
                    if (ms.Length == 0 || typeof(TResponse) == typeof(object)) return default(TResponse); // void calls
                    ms.Position = 0;
                    return (TResponse)StreamDeserializer(typeof(TResponse), ms);
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                var res = (HttpWebResponse)ex.Response;
                string body;
                using (var r = new StreamReader(res.GetResponseStream(), Encoding.UTF8)) body = r.ReadToEnd();
                var wse = new WebServiceException(res.StatusDescription, ex) { StatusCode = (int)res.StatusCode, ResponseBody = body };
                try { wse.ResponseStatus = Newtonsoft.Json.Linq.JObject.Parse(body)["ResponseStatus"].ToObject<ResponseStatus>(); }
                catch { }
                throw wse;
            }
        }

        public void Dispose() { }

        /// <summary>
        /// A DTO's [Route] with every {placeholder} filled from its properties, or the predefined
        /// /json/reply/{TypeName}; GET and DELETE carry the remaining properties in the query string.
        /// </summary>
        internal static string ToUrl(string httpMethod, object request)
        {
            var type = request.GetType();
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToDictionary(p => p.Name, p => p.GetValue(request, null), StringComparer.OrdinalIgnoreCase);
            string path = null;
            var used = new string[0];
            foreach (RouteAttribute route in type.GetCustomAttributes(typeof(RouteAttribute), true))
            {
                if (route.Verbs != null && route.Verbs.IndexOf(httpMethod, StringComparison.OrdinalIgnoreCase) < 0) continue;
                var vars = Regex.Matches(route.Path, @"\{(\w+)\*?\}").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                if (vars.Any(v => !props.ContainsKey(v) || props[v] == null) || (path != null && vars.Length <= used.Length)) continue;
                path = Regex.Replace(route.Path, @"\{(\w+)\*?\}", m => Uri.EscapeDataString(QueryValue(props[m.Groups[1].Value])));
                used = vars;
            }
            path = path ?? "/json/reply/" + type.Name;
            if (httpMethod != "GET" && httpMethod != "DELETE") return path;
            var query = string.Join("&", props.Where(p => p.Value != null && !used.Contains(p.Key, StringComparer.OrdinalIgnoreCase))
                .Select(p => p.Key + "=" + Uri.EscapeDataString(QueryValue(p.Value))));
            return query.Length == 0 ? path : path + "?" + query;
        }

        private static string QueryValue(object value)
        {
            if (value is string) return (string)value;
            if (value is DateTime) return ((DateTime)value).ToString("o");
            if (value is IEnumerable && value.GetType().GetElementType() is Type t && (t.IsPrimitive || t.IsEnum) && t != typeof(byte))
                return string.Join(",", ((IEnumerable)value).Cast<object>().Select(QueryValue));
            if (value.GetType().IsPrimitive || value is Enum || value is decimal || value is Guid) return Convert.ToString(value, CultureInfo.InvariantCulture);
            // Complex values go into the query string as JSON here, whereas ServiceStack writes
            // them in its JSV format.
            return JsonDataContractSerializer.Instance.SerializeToString(value);
        }
    }
}
