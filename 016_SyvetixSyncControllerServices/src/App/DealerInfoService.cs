/*
 * Serves GET /DealerInfo with an empty DealerInfoResponse, putting the "DealerInfo" view name and
 * a blank template into the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class DealerInfoService : ControllerService
	{
		#region DTOs
		[Route("/DealerInfo")]
		public class DealerInfo : IReturn<DealerInfoResponse>
		{
		}
		public class DealerInfoResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("DealerInfo")]
		public object Get(DealerInfo request)
		{
			// The response object is empty; these request items are the only values that differ
			// between page services.
			Request.Items["View"] = "DealerInfo";
			Request.Items["Template"] = "";
			return new DealerInfoResponse();
		}
	}
}
