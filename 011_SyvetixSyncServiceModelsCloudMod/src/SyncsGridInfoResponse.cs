/*
 * Returns the grid rows as an IEnumerable of SyncGridInfo; copy them to a list before counting or
 * indexing.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to SyncsGridInfo web method call, containing grid friendly sync details.
    /// </summary>
    public class SyncsGridInfoResponse
    {
        public IEnumerable<SyncGridInfo> Syncs { get; set; }
    }
}
