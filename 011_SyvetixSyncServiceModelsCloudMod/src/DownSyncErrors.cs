/*
 * Sends an array of failed down-sync change details; the response type declares no fields, so the
 * call itself shows success.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A web method for reporting data that has been failed to be downsynced into LocalDB
    /// </summary>
    public class DownSyncErrors : IReturn<DownSyncErrorsResponse>
    {
        public DownSyncErrorDetail[] Errors { get; set; }
    }
}
