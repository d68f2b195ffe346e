/*
 * Returns the IDs of the sync profiles that are currently syncing, as a list of integers.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response containing a list of all the Sync ProfileIDs that are currently syncing.
    /// </summary>
    public class ActiveSyncInfoResponse
    {
        public List<int> ActiveSyncProfileIDs { get; set; }
    }
}
