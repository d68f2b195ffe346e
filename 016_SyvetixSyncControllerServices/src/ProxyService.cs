using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using ServiceStack.ServiceClient.Web;
using System;
using ConnectionTest = Syvetix.Sync.ServiceModels.CloudModels.ConnectionTest;

namespace Syvetix.Sync.Controller.Services
{
	/// <summary>
	/// The service for the proxy used to reach the cloud service.
	/// </summary>
	public class ProxyService : ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Test and save the proxy information.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The saved proxy, or an error message</returns>
		public ProxyResponse Put(ProxyInfo request)
		{
			try
			{
				if (TestProxy(request))
				{
					CloudProxyUtil.SaveProxy(request);
					return new ProxyResponse() { Proxy = request };
				}
				else
				{
					return new ProxyResponse() { ErrorMessage = "Unable to connect via the specified proxy information" };
				}
			}
			catch (Exception ex)
			{
				log.Warn("Error saving cloud service proxy information", ex);
				throw;
			}
		}

		/// <summary>
		/// Get the saved proxy information.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The saved proxy</returns>
		public ProxyResponse Get(ProxyInfo request)
		{
			try
			{
				ProxyInfo proxy = CloudProxyUtil.GetSavedProxy();
				return new ProxyResponse() { Proxy = proxy };
			}
			catch (Exception ex)
			{
				log.Warn("Error saving retrieving cloud service proxy information", ex);
				throw;
			}
		}

		/// <summary>
		/// Test a proxy info by calling out to the cloud service.
		/// </summary>
		/// <param name="proxy">The proxy info to test.</param>
		/// <returns></returns>
		private bool TestProxy(ProxyInfo proxy)
		{
			try
			{
				CloudProxyUtil.TestProxyMode = true;

				if (proxy != null)
				{
					// If we're not going to use a proxy don't bother testing it
					if (proxy.UseProxy == false)
					{
						return true;
					}

					// If we're using a user-defined proxy and the URI is not well-formed there's no way we can connect!
					if (proxy.UseSystemProxy == false && !Uri.IsWellFormedUriString(proxy.Address, UriKind.RelativeOrAbsolute))
					{
						return false;
					}


					var factory = new ServiceClientFactory<Syvetix.Sync.ServiceStackUtils.Clients.CloudServiceClient>();
					var client = factory.CreateInstance(useProxy: false);
					client.Proxy = CloudProxyUtil.GetWebProxy(proxy);
					client.Timeout = TimeSpan.FromSeconds(5);

					// Try a test connection
					var response = client.Get(new ConnectionTest());
					if (response != null)
					{
						return true;
					}
				}

			}
			catch { }
			finally
			{
				CloudProxyUtil.TestProxyMode = false;
			}

			return false;
		}
	}
}
