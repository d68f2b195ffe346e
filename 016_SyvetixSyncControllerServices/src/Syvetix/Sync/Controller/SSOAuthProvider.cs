/*
 * Credentials authentication for the controller's ServiceStack host that checks a user name and
 * password against the cloud service and keeps the result on the controller session.
 * TryAuthenticate fills the session while base.Authenticate runs. Authenticate then reads that
 * session and returns a response that also carries the contact ID.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceStackUtils.Clients;
using Syvetix.Sync.ServiceModels.CloudModels;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;

namespace Syvetix.Sync.Controller
{
    public class SSOAuthResponse : AuthResponse
    {
        public int? ContactID { get; set; }
    }

    /// <summary>
    /// This client will automatically authenticate against the Parent Company DB with web admin credentials for protected services.
    /// </summary>
    public class SSOAuthProvider : CredentialsAuthProvider
    {
        public override bool TryAuthenticate(IServiceBase authService, string userName, string password)
        {
            var cloudClientFactory = new ServiceClientFactory<CloudServiceClient>();
            using (var client = cloudClientFactory.CreateInstance())
            {
                var response = client.Post(new ContactAuth
                {
                    AdminEmail = userName,
                    Password = password
                    
                });

                // The direct cast assumes the host's session factory creates ControllerSession;
                // any other session type throws InvalidCastException here.
                var controllerSession = (ControllerSession) authService.GetSession();

                // ContactID is stored before the Authenticated check, so it is set on the session
                // even when the login is rejected.
                controllerSession.ContactID = response.ContactID;
                if (response.Authenticated)
                {
                    controllerSession.DealerCompanyID = response.DealerCompanyID;
                    controllerSession.IsDealerContact = response.IsDealerContact;
                    controllerSession.ParentCompaniesAvailable = response.AuthorizedCompanies;
                    return true;
                }
                return false;
            }
        }

        public override object Authenticate(IServiceBase authService, IAuthSession session, Auth request)
        {
            var result = base.Authenticate(authService, session, request);

            var controllerSession = authService.GetSession() as ControllerSession;

            // The response is rebuilt only when the session is a ControllerSession with a contact
            // ID. The new response carries over ReferrerUrl, SessionId, ResponseStatus and
            // UserName and adds ContactID.
            if (result is AuthResponse && controllerSession != null && controllerSession.ContactID != null)
            {
                var orignalResult = result as AuthResponse;
                
                var response = new SSOAuthResponse()
                {
                    ReferrerUrl = orignalResult.ReferrerUrl,
                    SessionId = orignalResult.SessionId,
                    ResponseStatus = orignalResult.ResponseStatus,
                    UserName = orignalResult.UserName,
                    ContactID = controllerSession.ContactID
                };
                return response;
            }
            return result;
        }
    }
}
