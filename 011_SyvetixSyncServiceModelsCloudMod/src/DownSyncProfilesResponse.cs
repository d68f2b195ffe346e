/*
 * Pairs each returned sync profile with its list of change IDs.
 */
using System;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to a DownSyncProfilesRequest call.
    /// </summary>
    [Serializable]
    public class DownSyncProfilesResponse
    {
        public List<ProfileChangeMapping> ProfileChangesMappings { get; set; }

        /// <summary>
        /// Because this is a struct, an entry read from the list is a copy, so replace a whole
        /// mapping rather than edit one in place.
        /// </summary>
        public struct ProfileChangeMapping
        {
            public SyncProfile Profile { get; set; }
            public List<int> Changes { get; set; }
        }
    }
}
