/*
 * Returns one change's row detail as JSON text, together with any error details recorded for that
 * change.
 */
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A response to a DownSyncInfoDetail call
    /// </summary>
    [Serializable]
    public class DownSyncInfoDetailResponse
    {
        /// <summary>
        /// JSON of the Row detail (or empty string if no details available)
        /// </summary>
        public string ChangeRowDetailsJSON { get; set; }

        public DownSyncErrorDetail[] DownSyncErrors { get; set; }
    }
}
