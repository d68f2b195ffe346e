using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to test the connection to AppServer.
    /// </summary>
    public class ConnectionTest : IReturn<ConnectionTestResponse>
    {
    }
}
