/*
 * Sends a parent company ID as a public field; the reply type declares no members.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SetParentCompanyID : IReturn<SetPCIDResponse>
    {
        public int ParentCompanyID;
    }

    public class SetPCIDResponse
    {
    }
}
