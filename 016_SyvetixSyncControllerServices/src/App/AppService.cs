/*
 * Serves GET /app with an empty AppResponse, after recording the "App" view and the "_Layout"
 * template in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class AppService : ControllerService
	{
		#region DTOs
		[Route("/app")]
		public class App : IReturn<AppResponse>
		{
		}
		public class AppResponse
		{
		}
		#endregion

		[DefaultView("app")]
		public object Get(App request)
		{
			Request.Items["View"] = "App";
			Request.Items["Template"] = "_Layout";
			return new AppResponse();
		}
	}
}
