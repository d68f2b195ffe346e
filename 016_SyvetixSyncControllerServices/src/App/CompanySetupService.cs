/*
 * Serves GET /CompanySetup with an empty CompanySetupResponse, recording the "CompanySetup" view
 * and a blank template in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class CompanySetupService : ControllerService
	{
		#region DTOs
		[Route("/CompanySetup")]
		public class CompanySetup : IReturn<CompanySetupResponse>
		{
		}
		public class CompanySetupResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("CompanySetup")]
		public object Get(CompanySetup request)
		{
			// The view name matches the DefaultView attribute above, so both name the same page.
			Request.Items["View"] = "CompanySetup";
			Request.Items["Template"] = "";
			return new CompanySetupResponse();
		}
	}
}
