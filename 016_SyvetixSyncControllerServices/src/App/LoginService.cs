/*
 * Serves GET /Login with an empty LoginResponse, naming the "Login" view and a blank template in
 * the request items; unlike Companies or Settings it carries no SlideExpiration attribute.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.Controller.Services.App
{
	public class LoginService : ControllerService
	{
		#region DTOs
		[Route("/Login")]
		public class Login : IReturn<LoginResponse>
		{
		}
		public class LoginResponse
		{
		}
		#endregion

		[DefaultView("Login")]
		public object Get(Login request)
		{
			Request.Items["View"] = "Login";
			Request.Items["Template"] = "";
			return new LoginResponse();
		}
	}
}
