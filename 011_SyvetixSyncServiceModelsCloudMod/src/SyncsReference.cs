using System.Collections.Generic;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request for a list of all the sync profiles that are "under" the given managed client IDs.  If the request is homogeneous (contains the same parent company ID entries), 
    /// it will return SyncProfile lister per company.  If multiple distinct companies are requested, it will return all companies found.
    /// </summary>
    public class SyncProfilesReference : IReturn<SyncProfilesReferenceResponse>
    {
        /// <summary>
        /// A list (of any size) of managed clients IDs to get a listing of reference information for all Sync Profiles
        /// being worked on under these IDs.
        /// </summary>
        public int[] ParentCompanyIDs { get; set; }

        // If true, all profile reference info will be returned, Null or false will return only what is in ref info
        public bool? AllCompanies { get; set; }
    }
}

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to a sync profile reference request, a list of profile reference data that could possibly UNION
    /// sync profiles with multiple parent company IDs, this response data includes the required reference
    /// data for that data set.
    /// </summary>
    public class SyncProfilesReferenceResponse
    {
        /// <summary>
        /// The reference information regarding Sync Profiles.  Contains all data required on the Client side to 
        /// construct a list of profile selectable items on the screen in the Client app.  Contains the parent company ID, so
        /// that profiles can be filtered across multiple managed clients..
        /// </summary>
        public List<SyncProfileReference> Reference { get; set; }
    }
}
