/*
 * Reports separately whether the contact exists, whether the workspace exists and whether access
 * is authorized.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class WorkspaceAuthResponse
    {
        public bool ContactExists { get; set; }
        public bool WorkspaceExists { get; set; }
        public bool AuthorizedForWorkspace { get; set; }
    }
}
