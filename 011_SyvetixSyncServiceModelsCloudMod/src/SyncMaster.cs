/*
 * Holds one sync run's identity, status, change count and stage timestamps in UTC, and derives a
 * display label plus local-time copies of each timestamp from them. Every derived property is
 * read-only and recomputed on each read, so it always follows the stored values. SyncSegmentsInfo
 * asks for a run's segments by SyncID and is answered with an array of SyncSegment.
 */
using System;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
	public class SyncMaster
	{
		public int SyncID { get; set; }

		public int ProfileID { get; set; }

		public string ErrorStatus { get; set; }

		public string SyncStatus { get; set; }

		public int NumChangesDownSynced { get; set; }

        /// <summary>
        /// Known stage names map to display labels, for example "DownSyncComplete" gives "Waiting
        /// to Upload". Any other string passes through unchanged through default, and a null
        /// SyncStatus also reaches default and returns null.
        /// </summary>
        public string FriendlyStatus
        {
            get
            {
                switch (SyncStatus)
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
                    default:
                        return SyncStatus;
                }
            }
        }

		public DateTime CreateTimeUTC { get; set; }

		/// <summary>
		/// Each stage time stays null until that stage records it, and the matching Local property
		/// then returns null as well.
		/// </summary>
		public DateTime? DownSyncStartTimeUTC { get; set; }

		public DateTime? DownSyncFinishTimeUTC { get; set; }

		public DateTime? UploadStartTimeUTC { get; set; }

		public DateTime? UploadFinishTimeUTC { get; set; }

		public DateTime? PublishStartTimeUTC { get; set; }

		public DateTime? PublishFinishTimeUTC { get; set; }

		public DateTime CreateTimeLocal
		{
			get
			{
				// ToLocalTime treats a value of Unspecified kind as UTC and returns a Local-kind
				// value unchanged, so a wrong Kind on CreateTimeUTC gives a shifted or unconverted
				// time.
				return CreateTimeUTC.ToLocalTime();
			}
		}

		public DateTime? DownSyncStartTimeLocal
		{
			get
			{
				// Checking HasValue first avoids the InvalidOperationException that reading Value
				// on a null would throw.
				if (!this.DownSyncStartTimeUTC.HasValue)
					return null;
				return this.DownSyncStartTimeUTC.Value.ToLocalTime();
			}
		}

		public DateTime? DownSyncFinishTimeLocal
		{
			get
			{
				if (!this.DownSyncFinishTimeUTC.HasValue)
					return null;
				return this.DownSyncFinishTimeUTC.Value.ToLocalTime();
			}
		}

		public DateTime? UploadStartTimeLocal
		{
			get
			{
				if (!this.UploadStartTimeUTC.HasValue)
					return null;
				return this.UploadStartTimeUTC.Value.ToLocalTime();
			}
		}

		public DateTime? UploadFinishTimeLocal
		{
			get
			{
				if (!this.UploadFinishTimeUTC.HasValue)
					return null;
				return this.UploadFinishTimeUTC.Value.ToLocalTime();
			}
		}

		public DateTime? PublishStartTimeLocal
		{
			get
			{
				if (!this.PublishStartTimeUTC.HasValue)
					return null;
				return this.PublishStartTimeUTC.Value.ToLocalTime();
			}
		}

		public DateTime? PublishFinishTimeLocal
		{
			get
			{
				if (!this.PublishFinishTimeUTC.HasValue)
					return null;
				return this.PublishFinishTimeUTC.Value.ToLocalTime();
			}
		}


        public bool IsTestSync { get; set; }

        public string ClientSyncTriggerType { get; set; }
        
        
        public string ClientSyncRequestedBy { get; set; }
	}

	/// <summary>
	/// IReturn binds this request to its response type, so a ServiceStack client call returns
	/// SyncSegmentsInfoResponse without naming it.
	/// </summary>
	public class SyncSegmentsInfo : IReturn<SyncSegmentsInfoResponse>
	{
		public int SyncID { get; set; }
	}

	public class SyncSegmentsInfoResponse
	{
		public SyncSegment[] SyncSegments { get; set; }
	}
}
