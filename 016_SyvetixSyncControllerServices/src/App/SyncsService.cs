/*
 * Serves GET /Syncs with an empty SyncsResponse, recording the "Syncs" view and a blank template
 * in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class SyncsService : ControllerService
	{
		#region DTOs
		[Route("/Syncs")]
		public class Syncs : IReturn<SyncsResponse>
		{
		}
		public class SyncsResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("Syncs")]
		public object Get(Syncs request)
		{
			// The view name matches the DefaultView attribute value for this route.
			Request.Items["View"] = "Syncs";
			Request.Items["Template"] = "";
			return new SyncsResponse();
		}
	}
}
