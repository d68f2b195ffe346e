/*
 * Requests grid rows for syncs. The request can narrow them by one profile, a set of profiles, a
 * set of sync IDs, a row cap, or the current sync only.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request for grid friendly sync details
    /// </summary>
    public class SyncsGridInfo : IReturn<SyncsGridInfoResponse>
    {
        public int? ProfileID { get; set; }
        /// <summary>
        /// The value is nullable, so a caller can leave the row cap unset; ProfileID above is
        /// likewise optional beside the ProfileIDs array.
        /// </summary>
        public int? RowsToReturn { get; set; }

        /// <summary>
        /// True to return only the Current sync, False to return all historical syncs.
        /// </summary>
        public bool CurrentOnly { get; set; }

        /// <summary>
        /// The list of specific SyncIDs to return detail for (if this is all for generating an error report...)
        /// </summary>
        public int[] SyncIDs { get; set; }

        /// <summary>
        /// The list of specific ProfileIDs to return syncs for
        /// </summary>
        public int[] ProfileIDs { get; set; }
    }
}
