/*
 * JSON service client for the controller service that only forwards the controller address and a
 * connection timeout to JsonNetServiceClient. The one-argument form passes TimeSpan.Zero.
 */
using System;

namespace Syvetix.Sync.ServiceStackUtils.Clients
{
    public class SyncControllerServiceClient : JsonNetServiceClient
    {

        public SyncControllerServiceClient(string controllerUri)
            : base(controllerUri, TimeSpan.Zero)
        {
        }

        public SyncControllerServiceClient(string controllerUri, TimeSpan connectionTimeout)
            : base(controllerUri, connectionTimeout)
        {
        }
    }
}
