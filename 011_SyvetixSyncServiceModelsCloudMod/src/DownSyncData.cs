/*
 * Requests down-sync rows for one workspace and profile, naming the wanted change IDs grouped by
 * change table name and tagged with a Guid sync key.
 */
using System;
using System.Collections.Generic;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The request to get changes that need to be DownSynced that corresponds to a certain Sync Profile
    /// </summary>
    [Serializable]
    public class DownSyncData : IReturn<DownSyncDataResponse>
    {
        public int WorkspaceID { get; set; }
        public Dictionary<string, List<int>> ChangeIDsPerChangeTable { get; set; }
        public int ProfileID { get; set; }
        public Guid SyncKey { get; set; }
    }
}
