/*
 * Returns rows grouped by change table name; each row is a dictionary from column name to value.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to a DownSyncData call.
    /// </summary>
    public class DownSyncDataResponse
    {
        public Dictionary<string, List<IDictionary<string, object>>> DownSyncData { get; set; }
    }
}
