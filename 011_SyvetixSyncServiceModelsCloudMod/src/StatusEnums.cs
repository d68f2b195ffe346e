/*
 * Enums for down-sync progress states and for what an upload contains; as first members, Ready and
 * Logs are their zero defaults.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public enum DownSyncStatus
    {
        Ready,
        Errored,
        Complete,
        InProgress
    }

    public enum UploadType
    {
        Logs,
        LogsAndData,
        Data
    }
}
