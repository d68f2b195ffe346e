/*
 * Sends an admin email and password for sign-in, routed at the /sso path.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    [Route("/sso")]
    public class ContactAuth : IReturn<ContactAuthResponse>
    {
        public string AdminEmail { get; set; }
        public string Password { get; set; }
    }
}
