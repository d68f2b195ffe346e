/*
 * String and integer constants that give shared names to sync error types, severities, error
 * statuses, product IDs and sync statuses, and keep them in one place. Because they are const, the
 * values are copied into each compiled caller, so changing one means rebuilding every assembly
 * that uses it.
 */
namespace Syvetix.Sync.ServiceModels
{
    public class SyncErrorTypes
    {
        public const string Other = "Other";
        public const string Adapter = "Adapter";
        public const string Controller = "Controller";
    }

    public class SyncErrorSeverities
    {
        public const string Critical = "Critical";
        public const string High = "High";
        public const string Normal = "Normal";
        public const string Low = "Low";
    }

    public class SyncErrorStatuses
    {
        public const string PartialFailure = "PartialFailure";
        public const string FullFailure = "FullFailure";
    }

    public class ProductIDs
    {
        public const int MultiCompany = 606;
        public const int CombinedCompany = 608;
        public const int BinaryStream = 638;
    }

    /// <summary>
    /// Each in-progress status pairs with a complete status, as Publishing does with
    /// PublishComplete, and Cancelled stands alone.
    /// </summary>
    public class SyncStatuses
    {
        public const string Cancelled = "Cancelled";
        public const string PublishComplete = "PublishComplete";
        public const string Publishing = "Publishing";
        public const string UpSyncComplete = "UpSyncComplete";
        public const string UpSyncing = "UpSyncing";
        public const string DownSyncComplete = "DownSyncComplete";
        public const string DownSyncing = "DownSyncing";
        public const string DownloadComplete = "DownloadComplete";
        public const string Downloading = "Downloading";
    }
}
