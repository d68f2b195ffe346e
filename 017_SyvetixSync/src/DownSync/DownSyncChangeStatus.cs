/*
 * Status of a down-sync change; explicit numbers, not declaration order, fix each value.
 */
namespace Syvetix.Sync.DownSync
{
    public enum DownSyncChangeStatus
    {
        Ready = 0,
        Errored = 1,
        Complete = 2,
        InProgress = 3
    }
}
