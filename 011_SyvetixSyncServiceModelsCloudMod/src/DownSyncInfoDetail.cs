/*
 * Requests the detail of one change, identified by workspace, change ID, company ID and change
 * table. Here the sync key is sent as a string, unlike the Guid used in the data request.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to get the actual data detailed by a DownSyncInfo object
    /// </summary>
    [Serializable]
    public class DownSyncInfoDetail : IReturn<DownSyncInfoDetailResponse>
    {   
        /// <summary>
        /// The ID of the company in the Sync system that the DownSync data pertains to
        /// </summary>
        public int WorkspaceID { get; set; }

        public int ChangeID { get; set; }

        public string CompanyID { get; set; }

        public string ChangeTable { get; set; }

        public string SyncKey { get; set; }
    }
}
