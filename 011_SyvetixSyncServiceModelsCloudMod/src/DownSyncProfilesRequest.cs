using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to get any Sync Profiles that are in the OnHold, Completed, or Error states (to determine what DownSync data needs to be checked out)
    /// </summary>
    [Serializable]
    public class DownSyncProfilesRequest : IReturn<DownSyncProfilesResponse>
    {
        /// <summary>
        /// The WorkspaceID pertaining to the company that the SyncProfiles pertain to.
        /// </summary>
        public int WorkspaceID { get; set; }

        /// <summary>
        /// The change IDs the local app has processed already
        /// </summary>
        public int[] ChangeIDs { get; set; }
    }
}
