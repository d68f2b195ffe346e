using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request to clean up the DownSync objects in the cloud, requires that a sync was completed with all DownSync
    /// data fully (successfully) patched to the Client's database.
    /// </summary>
    [Serializable]
    public class DownSyncCleanupRequest : IReturn<DownSyncCleanupResponse>
    {
        /// <summary>
        /// The ID of the company in the Sync system that the DownSync data is being cleaned up for
        /// </summary>
        public int WorkspaceID { get; set; }

        /// <summary>
        /// The cleanup will use a list of stored procedures that will be called to determine which
        /// data to remove from the relational database.  Each entry in the dictionary is a 
        /// cleanup type with a list of SqlParameter[] to execute for that cleanup type.
        /// </summary>
        public Dictionary<DownSyncCleanUpProcName, List<SqlParameter[]>> CleanUpProcs { get; set; }
    }
}
