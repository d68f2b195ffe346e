/*
 * Serves GET /Companies with an empty CompaniesResponse, recording the "Companies" view and a
 * blank template in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class CompaniesService : ControllerService
	{
		#region DTOs
		[Route("/Companies")]
		public class Companies : IReturn<CompaniesResponse>
		{
		}
		public class CompaniesResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("Companies")]
		public object Get(Companies request)
		{
			// The response has no members, so these two item values are the only output this
			// handler varies.
			Request.Items["View"] = "Companies";
			Request.Items["Template"] = "";
			return new CompaniesResponse();
		}
	}
}
