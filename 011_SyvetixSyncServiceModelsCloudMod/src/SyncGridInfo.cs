/*
 * Carries one sync's row for a grid: its IDs, company, source, raw status, type, start and end
 * times, and who or what triggered it. FriendlyStatus derives a display label from Status on every
 * read, so only Status needs to be set.
 */
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A way to detail sync information.
    /// </summary>
    public class SyncGridInfo
    {
        public int SyncID { get; set; }
        public int ProfileID { get; set; }
        public int WorkspaceID { get; set; }
        public string TheirCompanyID { get; set; }
        public int ParentCompanyID { get; set; }
        public string Company { get; set; }
        public string Source { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Maps each known sync stage name to a user-facing label; for example, "DownSyncComplete"
        /// reads as "Waiting to Upload". The match is exact and case-sensitive, so
        /// "publishcomplete" is not turned into "Finished".
        /// </summary>
        public string FriendlyStatus
        {
            get
            {
                switch (Status)
                {
                    case "Initializing":
                        return "Starting";
                    case "Downloading":
                        return "Downloading Updates";
                    case "DownloadComplete":
                        return "Waiting to Update Local";
                    case "DownSyncing":
                        return "Updating Local";
                    case "DownSyncComplete":
                        return "Waiting to Upload";
                    case "UpSyncing":
                        return "Uploading Data";
                    case "UpSyncComplete":
                        return "Waiting to Publish";
                    case "Publishing":
                        return "Publishing to Live";
                    case "PublishComplete":
                        return "Finished";
                    case "PartialFailure":
                        return "Finished w/ Errors";
                    case "FullFailure":
                        return "Failed";
                    // Any other value, including null, is passed through unchanged, so a new stage
                    // name shows up raw instead of failing.
                    default:
                        return Status;
                }
            }
        }

        public string Type { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string ClientSyncRequestedBy { get; set; }
        public string ClientSyncTriggerType { get; set; }
    }
}
