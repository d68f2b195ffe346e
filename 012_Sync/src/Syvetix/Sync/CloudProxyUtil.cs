/*
 * Stores proxy settings as JSON, encrypted with machine-scope DPAPI, in a file beside the log
 * file, and builds an IWebProxy from them for cloud calls. GetWebProxy reads the file once and
 * keeps the built proxy in static state. SaveProxy clears the read flag so the next call reloads,
 * and passing a ProxyInfo always rebuilds.
 */
using log4net;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync
{
	public class CloudProxyUtil
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private static bool checkedForSavedProxy = false;
		private static IWebProxy cachedProxy;
		private static string localLogsProxyInfoFile
		{
			get
			{
				// The folder comes from the log4net global property LogFileName, so that property
				// must be set before any proxy call.
				return Path.Combine(Path.GetDirectoryName(log4net.GlobalContext.Properties["LogFileName"].ToString()), "CloudProxyInfo.enc");
			}
		}

		public static ProxyInfo GetSavedProxy()
		{
			if (File.Exists(localLogsProxyInfoFile))
			{
				byte[] cipherTextBytes = File.ReadAllBytes(localLogsProxyInfoFile);
				// LocalMachine scope ties the data to this computer rather than to one user
				// account.
				byte[] plainTextBytes = ProtectedData.Unprotect(cipherTextBytes, null, DataProtectionScope.LocalMachine);
				string json = Encoding.UTF8.GetString(plainTextBytes);
				return JsonConvert.DeserializeObject<ProxyInfo>(json);
			}
			else
			{
				return new ProxyInfo { UseProxy = false, Port = 80 };
			}
		}

		public static void SaveProxy(ProxyInfo proxy)
		{
			string json = JsonConvert.SerializeObject(proxy);
			byte[] plainTextBytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(json), null, DataProtectionScope.LocalMachine);
			File.WriteAllBytes(localLogsProxyInfoFile, plainTextBytes);

            // Makes the next GetWebProxy call without an argument read the file again.
            checkedForSavedProxy = false;
		}

        public static bool TestProxyMode { get; set; }

		public static IWebProxy GetWebProxy(ProxyInfo proxy = null)
		{
			try
			{
				if (!checkedForSavedProxy || proxy != null)
				{
					// In test mode, a null argument skips the file and returns the cached proxy.
					if (proxy == null && !TestProxyMode)
					{
						proxy = GetSavedProxy();
						checkedForSavedProxy = true;
					}
					if (proxy != null && proxy.UseProxy)
					{

						if (proxy.UseSystemProxy)
						{
							// Stored in cachedProxy so later calls return the same proxy.
							cachedProxy = WebRequest.GetSystemWebProxy();
							return cachedProxy;
						}
						else
						{
							// A malformed address leaves the previously cached proxy in place.
							if (Uri.IsWellFormedUriString(proxy.Address, UriKind.RelativeOrAbsolute))
							{
								var proxyAddress = new WebProxy(proxy.Address, proxy.Port);
								proxyAddress.BypassProxyOnLocal = proxy.BypassProxyForLocal;
								if (!string.IsNullOrEmpty(proxy.Username))
								{
									proxyAddress.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
								}

								cachedProxy = proxyAddress;
							}
						}
					}
					else if (proxy != null)
					{
						cachedProxy = null;
					}
				}
			}
			catch (Exception e)
			{
				log.Warn("Error getting web proxy from saved proxy info", e);
			}

			return cachedProxy;
		}

	}
}
