namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A report detailing the status (such as Pending Publish, Publishing To Live, In Progress, etc...) of multiple DownSync operations.
    /// </summary>
    public class DownSyncStatusReport
    {
        /// <summary>
        /// The unique ID of the data object in the current sync within the sync system across companies.
        /// </summary>
        public int ChangeID { get; set; }

        /// <summary>
        /// The company ID of the company pertaining to the data being sync'ed.  
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// The type of dataobject this change pertains to (such as PR001, etc...)
        /// </summary>
        public string ChangeTable { get; set; }

        /// <summary>
        /// The new status of the data object being DownSynced (Success, Failed, etc...)
        /// </summary>
        public DownSyncStatus NewStatus { get; set; }
    }
}
