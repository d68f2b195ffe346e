/*
 * Builds the service clients: a CloudServiceClient for the cloud environment named by the appSettings
 * key "CloudServiceEnvironment" (default CloudServiceClient.DefaultEnvironment), or a
 * SyncControllerServiceClient for the address in "SyncControllerUrl" (default this machine's
 * https://<host>/controllerservice/, http:// when useSecure is false).
 */
using System;
using System.Configuration;
using System.Net;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync
{
    public class ServiceClientFactory<T> where T : class
    {
        /// <param name="useClientLogin">Named by callers; no code says what it selects, so both values build the same client.</param>
        /// <param name="useSecure">Scheme of the default controller address.</param>
        /// <param name="useProxy">False clears the saved proxy from the cloud client once it is built.</param>
        public T CreateInstance(bool useClientLogin = true, bool useSecure = true, bool useProxy = true)
        {
            if (typeof(T) == typeof(CloudServiceClient))
            {
                string env = ConfigurationManager.AppSettings["CloudServiceEnvironment"];
                var client = new CloudServiceClient(new RegistryWorker().GetCompanyRegistrationCode(), TimeSpan.Zero,
                    string.IsNullOrEmpty(env) ? CloudServiceClient.DefaultEnvironment : (CloudServiceEnvironment)Enum.Parse(typeof(CloudServiceEnvironment), env, true));
                if (!useProxy) client.Proxy = null;
                return client as T;
            }
            string url = ConfigurationManager.AppSettings["SyncControllerUrl"];
            if (string.IsNullOrEmpty(url)) url = (useSecure ? "https://" : "http://") + Dns.GetHostName() + "/controllerservice/";
            return new SyncControllerServiceClient(url) as T;
        }
    }
}
