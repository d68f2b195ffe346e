/*
 * Requests the list of US states; it takes no parameters.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class USStatesRequest : IReturn<USStatesRequestResponse>
    {
    }
}
