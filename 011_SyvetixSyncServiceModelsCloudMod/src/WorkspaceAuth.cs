/*
 * Asks whether a contact is authorized for a given workspace, with both identified by ID.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class WorkspaceAuth : IReturn<WorkspaceAuthResponse>
    {
        public int ContactID { get; set; }
        public int WorkspaceID { get; set; }
    }
}
