/*
 * Serves as both the request and the response item. A caller sends one with a workspace ID, and it
 * comes back as an array of entries holding each change's employee, module, type, status and
 * error.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to get the DownSync information for a specific workspace ID for the IssueAList UI on the client db (so they know what to do next in the UI).
    /// </summary>
    [Serializable]
    public class DownSyncInfo : IReturn<DownSyncInfoResponse>
    {
        public int WorkspaceID { get; set; }
        public int ChangeID { get; set; }
        public string EmployeeID { get; set; }
        public string Module { get; set; }
        public string ChangeType { get; set; }
        public DownSyncStatus Status { get; set; }
        public string Error { get; set; }
    }
}
