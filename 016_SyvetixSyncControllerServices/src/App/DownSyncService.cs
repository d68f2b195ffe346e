/*
 * Serves GET /DownSync with an empty DownSyncResponse, recording the "DownSync" view and a blank
 * template in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class DownSyncService : ControllerService
	{
		#region DTOs
		[Route("/DownSync")]
		public class DownSync : IReturn<DownSyncResponse>
		{
		}
		public class DownSyncResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("DownSync")]
		public object Get(DownSync request)
		{
			// The view name matches the DefaultView attribute value for this route.
			Request.Items["View"] = "DownSync";
			Request.Items["Template"] = "";
			return new DownSyncResponse();
		}
	}
}
