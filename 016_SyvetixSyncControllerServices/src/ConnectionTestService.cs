/*
 * Answers a ConnectionTest GET with an empty ConnectionTestResponse, so any reply at all shows the
 * service is reachable.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceClient.Web;

namespace Syvetix.Sync.Controller.Services
{
    public class ConnectionTestService : ControllerService
    {
        public object Get(ConnectionTest request)
        {
            return new ConnectionTestResponse();
        }
    }
}
