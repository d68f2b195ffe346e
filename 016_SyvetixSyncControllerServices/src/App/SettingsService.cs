/*
 * Serves GET /Settings with an empty SettingsResponse, recording the "Settings" view and a blank
 * template in the request items.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class SettingsService : ControllerService
	{
		#region DTOs
		[Route("/Settings")]
		public class Settings : IReturn<SettingsResponse>
		{
		}
		public class SettingsResponse
		{
		}
		#endregion

		[SlideExpiration(15)]
		[DefaultView("Settings")]
		public object Get(Settings request)
		{
			// The view name matches the DefaultView attribute value for this route.
			Request.Items["View"] = "Settings";
			Request.Items["Template"] = "";
			return new SettingsResponse();
		}
	}
}
